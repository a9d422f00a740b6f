// Stand-in for DOTween (DG.Tweening): Tweener, a tween of one value between a start (read when it first runs) and an
// end, eased as set.
using System;

namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
        public abstract Tweener ChangeStartValue(object newStartValue);

        internal static float Eased(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return (t - 1) * (t - 1) * (t - 1) + 1;
                // Any ease not handled above falls back to the OutQuad curve -t*(t-2) in this
                // stub, so every other ease value plays as OutQuad; DOTween gives each ease its
                // own curve.
                default: return -t * (t - 2);
            }
        }
    }

    internal sealed class ValueTweener<T> : Tweener
    {
        private readonly DOGetter<T> _getter;
        private readonly DOSetter<T> _setter;
        private readonly Func<T, T, float, T> _lerp;
        private readonly Func<T, T, T> _add;
        private T _start;
        private T _end;
        private bool _startGiven;
        private bool _started;

        internal ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, Func<T, T, T> add, UnityEngine.Object target = null)
        {
            _getter = getter;
            _setter = setter;
            _end = endValue;
            _duration = duration;
            _lerp = lerp;
            _add = add;
            _target = target;
        }

        internal override void ApplyAt(float loopTime)
        {
            if (!_started)
            {
                if (!_startGiven)
                {
                    _start = _getter();
                }
                if (_relative)
                {
                    _end = _add(_start, _end);
                }
                _started = true;
            }
            float t = _duration > 0 ? loopTime / _duration : 1;
            _setter(_lerp(_start, _end, Eased(_ease, t)));
        }

        internal override void Rewind()
        {
            base.Rewind();
            if (_started && !TargetDestroyed())
            {
                _setter(_start);
            }
        }

        // Sets the start value and rewinds to it, still playing.
        public override Tweener ChangeStartValue(object newStartValue)
        {
            _start = (T)newStartValue;
            _startGiven = true;
            base.Rewind();
            if (!TargetDestroyed())
            {
                _setter(_start);
            }
            return this;
        }
    }
}
