/*
 * Tags a method as the handler for one command by recording a 16-bit command number, the message
 * Type the method takes and a text description, all exposed read-only.
 */
using System;

namespace VelbeRo.Core
{
    /// <summary>
    /// AllowMultiple is false, so a method can carry only one command tag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class HandlerMethodAttribute : Attribute
    {
        private UInt16 _pbCmd;
        private Type _pbType;
        private string _description = string.Empty;

        public HandlerMethodAttribute(UInt16 cmd, Type type, string desc)
        {
            _pbType = type;
            _pbCmd = cmd;
            _description = desc;
        }

        public UInt16 PbCmd { get { return _pbCmd; } }
        public Type PbType { get { return _pbType; } }
        public string Description { get { return _description; } }
    }

}
