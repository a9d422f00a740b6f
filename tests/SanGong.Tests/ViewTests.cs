using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static SanGong.Tests.Parts;

namespace SanGong.Tests
{
    /// <summary>
    /// The rules the views rest on: the atlas cache, the sorting pushed onto renderers, the toast's fade and the
    /// voice bubble's animation.
    /// </summary>
    public class ViewTests : IDisposable
    {
        public ViewTests()
        {
            EngineDriver.Reset();
        }

        public void Dispose()
        {
            EngineDriver.Reset();
        }

        /// <summary>
        /// A chip drawn before the loading screen reached its atlas: the preloading goes on over the cached atlas.
        /// </summary>
        [Fact]
        public void PreloadingGoesOnOverAnAtlasAlreadyLoaded()
        {
            var textures = new TPTextureManager();
            Assert.Equal("sangong_battle_chip3", textures.LoadCommon("sangong_battle_chip3").name);
            for (int i = 0; i < textures.GetPreLoadCount(); i++)
            {
                textures.PreLoadAtlas();
            }
            Assert.Equal("sangong_battle_chip3", textures.LoadCommon("sangong_battle_chip3").name);
        }

        /// <summary>
        /// The sorting reaches a renderer that is inactive when it is set, and it keeps it once shown.
        /// </summary>
        [Fact]
        public void SortingReachesInactiveRenderers()
        {
            var sort = new GameObject("_effect").AddComponent<ObjectSort>();
            var particles = new GameObject("_particles").AddComponent<Renderer>();
            particles.transform.SetParent(sort.transform);
            particles.gameObject.SetActive(false);
            sort.SortingLayerName = "UI";
            sort.SortingOrder = 5;
            particles.gameObject.SetActive(true);
            Assert.Equal("UI", particles.sortingLayerName);
            Assert.Equal(5, particles.sortingOrder);
        }

        /// <summary>
        /// A toast's text and background both fade out at the end.
        /// </summary>
        [Fact]
        public void ToastFadesOutWithItsBackground()
        {
            var toast = Build<ToastUI>();
            var background = Field<Image>(toast, "_toastBg");
            var message = Field<Text>(toast, "_toastMsg");
            toast.ShowToast("玩家离开了房间");
            EngineDriver.RunFrame(2.5f);
            Assert.Equal(1, background.color.a);
            Assert.Equal(1, message.color.a);
            for (int i = 0; i < 4; i++)
            {
                EngineDriver.RunFrame(1);
            }
            Assert.Equal(0, background.color.a);
            Assert.Equal(0, message.color.a);
        }

        /// <summary>
        /// A voice bubble cleared from the chat while it plays leaves its icon alone.
        /// </summary>
        [Fact]
        public void ClearedVoiceBubbleStopsItsAnimation()
        {
            var cell = Build<SanGongChatCellVoice>();
            var icon = Field<Image>(cell, "_iconImage");
            cell.UpdateData(true, "http://127.0.0.1:7700/voice/1.amr", 3);
            cell.PlayAnimation();
            EngineDriver.RunFrame(0.2f);
            UnityEngine.Object.Destroy(cell.gameObject);
            EngineDriver.RunFrame(0.05f);
            float fill = icon.fillAmount;
            for (int i = 0; i < 60; i++)
            {
                EngineDriver.RunFrame(0.05f);
            }
            Assert.Equal(fill, icon.fillAmount);
        }
    }
}
