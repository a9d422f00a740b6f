using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace DG.Tweening {
    public static class DOTweenAnimationExtensions
    {
        /// <summary>
        /// Also true for subclasses and implemented interfaces; false when component is null.
        /// </summary>
        public static bool IsSameOrSubclassOf<T>(this Component component){
            return component is T;
        }
    }
}
