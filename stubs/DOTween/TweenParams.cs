// Stand-in for DOTween (DG.Tweening): TweenParams, settings that SetAs copies onto a tween.
namespace DG.Tweening
{
    public class TweenParams
    {
        internal Ease _ease = Ease.OutQuad;
        internal bool _isIndependentUpdate;

        public TweenParams SetEase(Ease ease)
        {
            _ease = ease;
            return this;
        }

        public TweenParams SetUpdate(bool isIndependentUpdate)
        {
            _isIndependentUpdate = isIndependentUpdate;
            return this;
        }
    }
}
