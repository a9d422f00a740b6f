// Stand-in for DOTween (DG.Tweening): the enums and delegates that the tween methods take.
namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease
    {
        Linear,
        InSine,
        OutSine,
        OutQuad,
        InCubic,
        OutCubic
    }

    public enum LoopType
    {
        Restart,
        Yoyo
    }
}
