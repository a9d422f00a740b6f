// Stand-in for DOTween Pro (DG.Tweening): DOTweenAnimation, the inspector-made animation component. No inspector data
// exists here, so it only keeps whether it plays.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        private bool _isPlaying = true;

        public bool IsPlaying
        {
            get { return _isPlaying; }
        }

        public void DOPause()
        {
            _isPlaying = false;
        }

        public void DORestart(bool fromHere = false)
        {
            _isPlaying = true;
        }
    }
}
