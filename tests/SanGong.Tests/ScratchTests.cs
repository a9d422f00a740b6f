using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace SanGong.Tests
{
    /// <summary>
    /// The scratch card (GuaGuaLe) of the rub button: strokes wear the cover away, and the card opens once half of
    /// its top-left or bottom-right corner is clear.
    /// </summary>
    public class ScratchTests : IDisposable
    {
        // The image's texture is 100x100 and the card sits at the origin, so a screen point p is texel p + 50.
        private readonly GuaGuaLe _card;
        private int _opened;

        public ScratchTests()
        {
            EngineDriver.Reset();
            _card = new GameObject("_ggl").AddComponent<GuaGuaLe>();
            typeof(GuaGuaLe).GetField("_image", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(_card, new GameObject("_image").AddComponent<RawImage>());
            _card.OnOpened = withDelay => _opened += withDelay ? 1 : 100;
            EngineDriver.RunFrame(0.05f);
        }

        public void Dispose()
        {
            EngineDriver.Reset();
        }

        private float CoverAlpha(int x, int y)
        {
            var cover = (Texture2D)typeof(GuaGuaLe).GetField("_texRender", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_card);
            return cover.GetPixel(x, y).a;
        }

        /// <summary>
        /// One stroke, the finger going back and forth along a row (screen y) between two screen x, a frame each.
        /// </summary>
        private void Rub(float y, float fromX, float toX)
        {
            _card.OnPointerDown(new PointerEventData { position = new Vector2(fromX, y) });
            for (int i = 1; i <= 4; i++)
            {
                EngineDriver.SetMousePosition(i % 2 == 1 ? toX : fromX, y);
                EngineDriver.RunFrame(0.05f);
            }
            _card.OnPointerUp(new PointerEventData { position = new Vector2(fromX, y) });
        }

        [Fact]
        public void OpensOnceHalfOfACornerIsClear()
        {
            // A band through the middle, top to bottom: more cleared than half a corner, but outside both corners.
            _card.OnPointerDown(new PointerEventData { position = new Vector2(0, -50) });
            for (int i = 1; i <= 4; i++)
            {
                EngineDriver.SetMousePosition(0, i % 2 == 1 ? 50 : -50);
                EngineDriver.RunFrame(0.05f);
            }
            _card.OnPointerUp(new PointerEventData { position = new Vector2(0, -50) });
            Assert.Equal(0, CoverAlpha(50, 50));
            Assert.Equal(1, CoverAlpha(20, 80));
            Assert.Equal(0, _opened);

            // The top-left corner is texels x 0..40, y 60..100: the top quarter of it is not enough, three quarters are.
            Rub(50, -50, -10);
            Assert.Equal(0, CoverAlpha(20, 95));
            Assert.Equal(0, _opened);
            Rub(30, -50, -10);
            Assert.Equal(1, _opened);
            Assert.Equal(0, CoverAlpha(80, 20));

            // Covered again, the bottom-right corner (x 60..100, y 0..40) opens it as well.
            _card.OnClick();
            Assert.Equal(1, CoverAlpha(80, 20));
            Rub(-50, 10, 50);
            Assert.Equal(1, _opened);
            Rub(-25, 10, 50);
            Assert.Equal(2, _opened);
        }
    }
}
