// Stand-in for DOTween (DG.Tweening): the DOTween entry points, and the manager that runs the playing tweens once
// per engine frame (EngineDriver.FrameUpdate, subscribed when the first tween is made).
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence()
        {
            return new Sequence();
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return new ValueTweener<float>(getter, setter, endValue, duration, Lerp, (a, b) => a + b);
        }

        // Tweens the rotation through Euler angles, the shortest way round.
        public static Tweener To(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration)
        {
            return new ValueTweener<Vector3>(() => getter().eulerAngles, v => setter(Quaternion.Euler(v.x, v.y, v.z)),
                endValue, duration, LerpAngles, (a, b) => a + b);
        }

        internal static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * t;
        }

        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        internal static Vector3 LerpAngles(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + AngleStep(a.x, b.x) * t, a.y + AngleStep(a.y, b.y) * t, a.z + AngleStep(a.z, b.z) * t);
        }

        private static float AngleStep(float from, float to)
        {
            float d = (to - from) % 360;
            if (d > 180)
            {
                d -= 360;
            }
            else if (d < -180)
            {
                d += 360;
            }
            return d;
        }
    }

    internal static class TweenManager
    {
        private static readonly List<Tween> _tweens = new List<Tween>();
        private static bool _subscribed;

        internal static void Add(Tween tween)
        {
            if (!_subscribed)
            {
                EngineDriver.FrameUpdate += Update;
                _subscribed = true;
            }
            _tweens.Add(tween);
        }

        private static void Update(float deltaTime)
        {
            foreach (Tween tween in _tweens.ToArray())
            {
                if (!tween._nested)
                {
                    // Every playing tween advances by the same deltaTime here, since
                    // _isIndependentUpdate is never read; DOTween moves tweens set with
                    // SetUpdate(true) by unscaled time instead.
                    tween.Step(deltaTime);
                }
            }
            _tweens.RemoveAll(t => t._killed || t._nested);
        }

        internal static void Clear()
        {
            _tweens.Clear();
        }
    }
}
