// Stand-in for DOTween (DG.Tweening): Sequence, a timeline of tweens and callbacks. It drives the tweens put in it
// (they no longer run on their own) and calls each callback once the sequence time reaches it.
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        private sealed class Item
        {
            public float Position;
            public Tween Tween;
            public TweenCallback Callback;
            public bool Fired;
        }

        private readonly List<Item> _items = new List<Item>();
        private float _lastPosition;

        internal Sequence()
        {
            _ease = Ease.Linear;
        }

        internal void Add(Tween tween, float position)
        {
            tween._nested = true;
            _items.Add(new Item { Position = position, Tween = tween });
            _lastPosition = position;
            float full = tween._loops < 0 ? float.PositiveInfinity : tween._duration * System.Math.Max(tween._loops, 1);
            _duration = System.Math.Max(_duration, position + full);
        }

        internal void AddCallback(TweenCallback callback)
        {
            _items.Add(new Item { Position = _duration, Callback = callback });
        }

        internal void AddInterval(float interval)
        {
            _duration += interval;
        }

        internal float LastPosition
        {
            get { return _lastPosition; }
        }

        internal override void ApplyAt(float loopTime)
        {
            // Fired and _isComplete are reset only by Rewind, so on a later loop of this sequence
            // no callback fires again and no completed tween replays; a looping DOTween Sequence
            // replays both on every loop.
            foreach (Item item in _items.ToArray())
            {
                if (loopTime < item.Position)
                {
                    continue;
                }
                if (item.Callback != null)
                {
                    if (!item.Fired)
                    {
                        item.Fired = true;
                        item.Callback();
                    }
                }
                else if (!item.Tween._killed && !item.Tween._isComplete)
                {
                    item.Tween.Goto(loopTime - item.Position);
                }
            }
        }

        internal override void Rewind()
        {
            base.Rewind();
            for (int i = _items.Count - 1; i >= 0; i--)
            {
                _items[i].Fired = false;
                if (_items[i].Tween != null && !_items[i].Tween._killed)
                {
                    _items[i].Tween.Rewind();
                }
            }
        }
    }
}
