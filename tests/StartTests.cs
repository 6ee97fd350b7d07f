/*
 * Checks the game's first state: Start is handed to Play, and after its single yield it asserts
 * the device settings, the adjust page and that each named asset comes back non-null.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace PolarEscape.Tests
{
    public class StartTests : GameRun
    {
        // full screen 1024x768, every asset loaded, the screen-adjust page inside its frame
        [Fact]
        public void StartsAtTheScreenAdjustPage()
        {
            Play(Start);
        }

        IEnumerable<int> Start()
        {
            yield return 5;
            PresentationParameters screen = game.GraphicsDevice.PresentationParameters;
            Assert.Equal(1024, screen.BackBufferWidth);
            Assert.Equal(768, screen.BackBufferHeight);
            Assert.True(screen.IsFullScreen);
            Assert.Equal(10, Get<int>("start"));
            // 512 and 384 are half of 1024 and 768, so the page's position is the centre of the
            // screen.
            Assert.Equal(new Vector2(512, 384), Page("m_adjust").pos);
            Assert.Equal(1024, Page("m_adjust").sprite.Width);
            foreach (string page in new[] { "m_T", "m_R", "m_L", "m_B", "m_title", "m_credit" })
                Assert.NotNull(Page(page).sprite);
            Assert.NotNull(Actor("m_frogger").sprite);
            Assert.NotNull(Get<SpriteFont>("yont"));
            Assert.NotNull(Get<SoundEffect>("Trinity"));
            // Fetched as object, so only its presence is checked, not its type.
            Assert.NotNull(Get<object>("VideoDemo"));
        }
    }
}
