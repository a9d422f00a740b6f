// Stand-in for DOTween (DG.Tweening): Tween, the base of tweeners and sequences. It keeps the time, loops, ease and
// callbacks; the subclasses apply a time of one loop to their values.
using System;

namespace DG.Tweening
{
    public abstract class Tween
    {
        internal float _duration;
        internal int _loops = 1;
        internal LoopType _loopType;
        internal Ease _ease = Ease.OutQuad;
        internal bool _isIndependentUpdate;
        internal bool _autoKill = true;
        internal bool _relative;
        internal bool _isPlaying = true;
        internal bool _isComplete;
        internal bool _killed;
        internal bool _nested;
        internal float _elapsed;
        internal TweenCallback _onComplete;
        internal TweenCallback _onUpdate;
        internal UnityEngine.Object _target;

        internal Tween()
        {
            TweenManager.Add(this);
        }

        // Applies the time of one loop (0.._duration, already turned around for Yoyo).
        internal abstract void ApplyAt(float loopTime);

        internal virtual void Rewind()
        {
            _elapsed = 0;
            _isComplete = false;
        }

        // Safe mode: a tween whose target was destroyed dies silently.
        internal bool TargetDestroyed()
        {
            if (_target is not null && _target == null)
            {
                _killed = true;
                return true;
            }
            return false;
        }

        internal void Step(float deltaTime)
        {
            if (_killed || !_isPlaying)
            {
                return;
            }
            Goto(_elapsed + deltaTime);
        }

        // Moves to a time counted over all loops and applies it; toEnd jumps to the end.
        internal void Goto(float time, bool toEnd = false)
        {
            if (TargetDestroyed())
            {
                return;
            }
            _elapsed = time;
            bool done = toEnd || _duration <= 0 || (_loops >= 0 && time >= _duration * Math.Max(_loops, 1));
            int loop = done ? Math.Max(_loops, 1) - 1 : (int)(time / _duration);
            float loopTime = done ? _duration : time - loop * _duration;
            bool backwards = _loopType == LoopType.Yoyo && loop % 2 == 1;
            ApplyAt(backwards ? _duration - loopTime : loopTime);
            _onUpdate?.Invoke();
            if (done && !_isComplete)
            {
                _isComplete = true;
                _isPlaying = false;
                _onComplete?.Invoke();
                if (_isComplete && _autoKill && !_nested)
                {
                    _killed = true;
                }
            }
        }
    }
}
