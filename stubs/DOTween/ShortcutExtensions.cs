// Stand-in for DOTween (DG.Tweening): the Transform shortcuts (ShortcutExtensions) and the UI fades
// (ShortcutExtensions46). Each tween has the component as its target.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return new ValueTweener<Vector3>(() => target.localPosition, v => target.localPosition = v, endValue, duration,
                DOTween.Lerp, (a, b) => a + b, target);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return new ValueTweener<float>(() => target.localPosition.y, y =>
            {
                Vector3 p = target.localPosition;
                target.localPosition = new Vector3(p.x, y, p.z);
            }, endValue, duration, DOTween.Lerp, (a, b) => a + b, target);
        }

        /// <summary>
        /// DOTween's DORotate also takes a RotateMode, Fast by default; this stub has no such
        /// argument and always steps each Euler axis by at most 180 degrees.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration)
        {
            return new ValueTweener<Vector3>(() => target.rotation.eulerAngles, v => target.rotation = Quaternion.Euler(v.x, v.y, v.z),
                endValue, duration, DOTween.LerpAngles, (a, b) => a + b, target);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new ValueTweener<Vector3>(() => target.localScale, v => target.localScale = v, endValue, duration,
                DOTween.Lerp, (a, b) => a + b, target);
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return Fade(target, endValue, duration);
        }

        public static Tweener DOFade(this Text target, float endValue, float duration)
        {
            return Fade(target, endValue, duration);
        }

        private static Tweener Fade(Graphic target, float endValue, float duration)
        {
            return new ValueTweener<float>(() => target.color.a, a =>
            {
                Color c = target.color;
                target.color = new Color(c.r, c.g, c.b, a);
            }, endValue, duration, DOTween.Lerp, (a, b) => a + b, target);
        }
    }
}
