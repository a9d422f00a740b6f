// Stand-in for DOTween Pro (DG.Tweening): DOTweenAnimation, the inspector-made animation component. No inspector data
// exists here, so playing and pausing do nothing.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        public void DOPause()
        {
        }

        public void DORestart(bool fromHere = false)
        {
        }
    }
}
