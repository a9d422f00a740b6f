// Stand-in for the Unity engine (UnityEngine): coroutines (Coroutine and the yield instructions null,
// WaitForSeconds, WaitForEndOfFrame, AsyncOperation, a nested IEnumerator, another Coroutine) and the
// name-based Invoke timers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float _seconds;

        public WaitForSeconds(float seconds)
        {
            _seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour _owner;
        internal readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
        internal object _wait;
        internal int _waitFrame;
        internal float _waitTime;
        internal bool _done;
    }

    internal static class Scheduler
    {
        private static readonly List<Coroutine> _running = new List<Coroutine>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { _owner = owner };
            co._stack.Push(routine);
            _running.Add(co);
            Step(co);
            return co;
        }

        // Runs the coroutine up to its next yield; a yielded IEnumerator runs as a sub-coroutine.
        private static void Step(Coroutine co)
        {
            while (!co._done)
            {
                IEnumerator top = co._stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co._done = true;
                    break;
                }
                if (!more)
                {
                    co._stack.Pop();
                    co._done |= co._stack.Count == 0;
                    continue;
                }
                if (top.Current is IEnumerator sub)
                {
                    co._stack.Push(sub);
                    continue;
                }
                co._wait = top.Current;
                co._waitFrame = Time.frameCount;
                co._waitTime = Time.time;
                return;
            }
            _running.Remove(co);
        }

        private static bool Ready(Coroutine co)
        {
            if (Time.frameCount <= co._waitFrame)
            {
                return false;
            }
            switch (co._wait)
            {
                case WaitForSeconds w: return Time.time >= co._waitTime + w._seconds;
                case AsyncOperation op: return op.isDone;
                case Coroutine other: return other._done;
                default: return true;
            }
        }

        internal static void ResumeFrame()
        {
            foreach (Coroutine co in _running.ToArray())
            {
                if (!co._done && !(co._wait is WaitForEndOfFrame) && Ready(co))
                {
                    Step(co);
                }
            }
        }

        internal static void ResumeEndOfFrame()
        {
            foreach (Coroutine co in _running.ToArray())
            {
                if (!co._done && co._wait is WaitForEndOfFrame)
                {
                    Step(co);
                }
            }
        }

        internal static void Cancel(Coroutine co)
        {
            co._done = true;
            _running.Remove(co);
        }

        internal static void Stop(MonoBehaviour owner)
        {
            foreach (Coroutine co in _running.ToArray())
            {
                if ((object)owner == null || ReferenceEquals(co._owner, owner))
                {
                    co._done = true;
                    _running.Remove(co);
                }
            }
        }
    }

    internal static class Invoker
    {
        private sealed class Entry
        {
            internal MonoBehaviour Owner;
            internal string Method;
            internal float Due;
            internal float Rate;
        }

        private static readonly List<Entry> _entries = new List<Entry>();

        internal static void Add(MonoBehaviour owner, string method, float delay, float rate)
        {
            _entries.Add(new Entry { Owner = owner, Method = method, Due = Time.time + delay, Rate = rate });
        }

        // Cancels the owner's timers for that method, or all of them when method is null; a null owner
        // cancels every timer.
        internal static void Cancel(MonoBehaviour owner, string method)
        {
            _entries.RemoveAll(e => ((object)owner == null || ReferenceEquals(e.Owner, owner)) && (method == null || e.Method == method));
        }

        internal static void Run()
        {
            foreach (Entry e in _entries.ToArray())
            {
                if (!_entries.Contains(e) || Time.time < e.Due)
                {
                    continue;
                }
                if (e.Rate > 0)
                {
                    e.Due += e.Rate;
                }
                else
                {
                    _entries.Remove(e);
                }
                MethodInfo m = World.FindMethod(e.Owner.GetType(), e.Method, 0);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
                    continue;
                }
                World.Invoke(m, e.Owner, null);
            }
        }
    }
}
