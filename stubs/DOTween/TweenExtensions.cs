// Stand-in for DOTween (DG.Tweening): the control calls on a tween (TweenExtensions) and its settings and sequence
// building (TweenSettingsExtensions).
namespace DG.Tweening
{
    // Like DOTween, each ignores a null tween (one that was never made).
    public static class TweenExtensions
    {
        public static bool IsPlaying(this Tween t)
        {
            return t != null && t._isPlaying && !t._killed;
        }

        // complete: jump to the end first (OnComplete is called).
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || t._killed)
            {
                return;
            }
            if (complete)
            {
                t.Goto(t._elapsed, true);
            }
            t._killed = true;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null)
            {
                t._isPlaying = false;
            }
            return t;
        }

        // Rewinds to the start values and plays again (a killed tween stays dead).
        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (t == null || t._killed || t.TargetDestroyed())
            {
                return;
            }
            // includeDelay is ignored because this stub keeps no delay, unlike DOTween, which can
            // replay the start delay.
            t.Rewind();
            t._isPlaying = true;
        }
    }

    /// <summary>
    /// Unlike DOTween, which hands back a null tween unchanged from its setting calls, these read
    /// its fields and so throw on null.
    /// </summary>
    public static class TweenSettingsExtensions
    {
        public static Sequence Append(this Sequence s, Tween t)
        {
            s.Add(t, s._duration);
            return s;
        }

        public static Sequence Join(this Sequence s, Tween t)
        {
            s.Add(t, s.LastPosition);
            return s;
        }

        public static Sequence AppendInterval(this Sequence s, float interval)
        {
            s.AddInterval(interval);
            return s;
        }

        public static Sequence AppendCallback(this Sequence s, TweenCallback callback)
        {
            s.AddCallback(callback);
            return s;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t._onComplete = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t._onUpdate = action;
            return t;
        }

        public static T SetAs<T>(this T t, TweenParams tweenParams) where T : Tween
        {
            t._ease = tweenParams._ease;
            t._isIndependentUpdate = tweenParams._isIndependentUpdate;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            t._autoKill = autoKillOnCompletion;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t._ease = ease;
            return t;
        }

        // loops: -1 repeats for ever.
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t._loops = loops;
            t._loopType = loopType;
            return t;
        }

        public static T SetRecyclable<T>(this T t, bool recyclable) where T : Tween
        {
            // The recyclable flag is ignored here; in DOTween it decides whether a killed tween is
            // pooled for reuse.
            return t;
        }

        // The end value becomes start + end.
        public static T SetRelative<T>(this T t) where T : Tween
        {
            t._relative = true;
            return t;
        }
    }
}
