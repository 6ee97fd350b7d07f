/*
 * Drives the title, pad-claim, mode, how-to, difficulty and pause menus with virtual pads through
 * GameRun, one script per Fact, each reading Game1's fields by reflection after the frames it
 * yields. Every script waits two frames after plugging before its first press. Tap returns two
 * frames, so a press is seen in exactly one frame before Script releases it. Push re-centres the
 * stick afterwards, so moves can be chained without input carrying over.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace PolarEscape.Tests
{
    public class MenuTests : GameRun
    {
        /// <summary>
        /// Here X and Y name the left stick's axes, not the face buttons that PlayTests calls X and
        /// Y; with Y, a value of -1 is down, since VirtualGamePad takes 1 as up.
        /// </summary>
        const int A = VirtualGamePad.A, B = VirtualGamePad.B, Start = VirtualGamePad.Start;
        const int X = VirtualGamePad.LeftStickX, Y = VirtualGamePad.LeftStickY;

        // RB widens the drawn area a pixel a frame up to 1100, LB narrows it back to 1024
        [Fact]
        public void ShouldersResizeTheScreen()
        {
            Play(Resize);
        }

        IEnumerable<int> Resize()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            // Pressed rather than tapped: Script releases only taps, so the shoulder stays down
            // through the waits below until Release is called.
            pad.Press(VirtualGamePad.RightShoulder);
            yield return 40;
            Viewport grown = Get<Viewport>("defaultViewport");
            // At a pixel a frame, 40 frames would give 1024 + 40 = 1064; the range allows a few
            // frames either way.
            Assert.InRange(grown.Width, 1060, 1070);
            // The growth becomes a margin on the left and top. For a width of 1064 the viewport
            // starts at X = Y = 40, and its height is 768 + 40 = 808.
            Assert.Equal(grown.Width - 1024, grown.X);
            Assert.Equal(grown.Width - 1024 + 768, grown.Height);
            Assert.Equal(grown.X, grown.Y);
            yield return 80;
            // After 120 frames in all, a pixel a frame would reach 1144, so a width of exactly
            // 1100 shows the cap holds.
            Assert.Equal(1100, Get<Viewport>("defaultViewport").Width);
            pad.Release(VirtualGamePad.RightShoulder);
            pad.Press(VirtualGamePad.LeftShoulder);
            // 120 frames of LB could narrow the width by up to 120 pixels, more than the 76 from
            // 1100 back to 1024, so this also checks that narrowing stops at 1024.
            yield return 120;
            Viewport back = Get<Viewport>("defaultViewport");
            Assert.Equal(new Rectangle(0, 0, 1024, 768), back.Bounds);
            Assert.Equal(10, Get<int>("start"));
        }

        // A on the second pad makes it player one; the first pad's A then does nothing
        [Fact]
        public void SecondPadClaimsTheGame()
        {
            Play(Claim);
        }

        IEnumerable<int> Claim()
        {
            VirtualGamePad first = Plug();
            VirtualGamePad second = Plug();
            yield return 2;
            // The pad plugged second claims the game with its A: whichPlayer becomes 2, and the
            // title menu opens with its ball at one player, 275,475.
            yield return Tap(second, A);
            Assert.Equal(2, Get<int>("whichPlayer"));
            Assert.Equal(1, Get<int>("gameOn"));
            Assert.Equal(0, Get<int>("start"));
            Assert.Equal(new Vector2(275, 475), Actor("m_pick").position);
            // An A from the unclaimed first pad changes neither start nor whichPlayer.
            yield return Tap(first, A);
            Assert.Equal(0, Get<int>("start"));
            Assert.Equal(2, Get<int>("whichPlayer"));
        }

        // the stick moves the ball between one player, team and how to play; A chooses
        [Fact]
        public void TitleMenuChoosesTheMode()
        {
            Play(Title);
        }

        IEnumerable<int> Title()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            yield return Tap(pad, A);
            // Right moves the ball from one player (275,475) to team (775,475). Down from team
            // goes to how to play (525,550), and left from there returns to one player.
            foreach (int f in Push(pad, X, 1)) yield return f;
            Assert.Equal(new Vector2(775, 475), Actor("m_pick").position);
            foreach (int f in Push(pad, Y, -1)) yield return f;
            Assert.Equal(new Vector2(525, 550), Actor("m_pick").position);
            foreach (int f in Push(pad, X, -1)) yield return f;
            Assert.Equal(new Vector2(275, 475), Actor("m_pick").position);
            // A on one player sets start 6 with playersTwo 0. B goes back to the title, and right
            // then A picks team: start 7, playersTwo 1.
            yield return Tap(pad, A);
            Assert.Equal(6, Get<int>("start"));
            Assert.Equal(0, Get<int>("playersTwo"));
            yield return Tap(pad, B);
            Assert.Equal(0, Get<int>("start"));
            foreach (int f in Push(pad, X, 1)) yield return f;
            yield return Tap(pad, A);
            Assert.Equal(7, Get<int>("start"));
            Assert.Equal(1, Get<int>("playersTwo"));
            yield return 1;
            Assert.Equal(1, Get<int>("paused")); // until a second pad's A joins player two
        }

        // A turns the four how-to pages, then returns to the title menu
        [Fact]
        public void HowToPlayPagesReturnToTheTitle()
        {
            Play(HowTo);
        }

        IEnumerable<int> HowTo()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            yield return Tap(pad, A);
            // Down from one player reaches how to play as well, shown by the pages that the A
            // presses below turn.
            foreach (int f in Push(pad, Y, -1)) yield return f;
            // Each A shows the next page, with howto counting 1 to 4. A fifth A sets howto back to
            // 0 and returns to the title with the ball at one player.
            for (int page = 1; page <= 4; page++)
            {
                yield return Tap(pad, A);
                Assert.Equal(page, Get<int>("howto"));
            }
            yield return Tap(pad, A);
            Assert.Equal(0, Get<int>("howto"));
            Assert.Equal(0, Get<int>("start"));
            Assert.Equal(new Vector2(275, 475), Actor("m_pick").position);
        }

        // B backs out; the ball wraps between Normal and Difficulter; A plays the intro,
        // then the instruction page, the zone map and zone 1 with its red bar running
        [Fact]
        public void DifficultyLeadsThroughTheIntroToZoneOne()
        {
            Play(Difficulty);
        }

        IEnumerable<int> Difficulty()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            // The first A claims the game and the second chooses one player. B backs out to the
            // title, and A chooses again, giving start 6.
            yield return Tap(pad, A);
            yield return Tap(pad, A);
            yield return Tap(pad, B);
            Assert.Equal(0, Get<int>("start"));
            yield return Tap(pad, A);
            Assert.Equal(6, Get<int>("start"));
            yield return 1;
            // The difficulty ball starts at Y 300. Down moves it to 500, and down again wraps it
            // back to 300; up from 300 wraps the other way, to 500.
            Assert.Equal(300, Actor("m_pick3").position.Y);
            foreach (int f in Push(pad, Y, -1)) yield return f;
            Assert.Equal(500, Actor("m_pick3").position.Y);
            foreach (int f in Push(pad, Y, -1)) yield return f;
            yield return 1;
            Assert.Equal(300, Actor("m_pick3").position.Y);
            foreach (int f in Push(pad, Y, 1)) yield return f;
            yield return 1;
            Assert.Equal(500, Actor("m_pick3").position.Y);
            // A at 500 sets difficulty 1.7 and extrasun 1. march is 1 for a single frame and then
            // 0, with start 3 and series 1.
            yield return Tap(pad, A);
            Assert.Equal(1.7f, Get<float>("difficulty"));
            Assert.Equal(1, Get<int>("extrasun"));
            Assert.Equal(1, Get<int>("march"));
            yield return 1;
            Assert.Equal(0, Get<int>("march"));
            Assert.Equal(3, Get<int>("start"));
            Assert.Equal(1, Get<int>("series"));
            // One A leads from the instruction page to the zone map (maps 1). Another starts zone
            // 1, with bears at 3.
            yield return Tap(pad, A);
            Assert.Equal(1, Get<int>("maps"));
            yield return Tap(pad, A);
            Assert.Equal(1, Get<int>("level"));
            Assert.Equal(3, Get<int>("bears"));
            foreach (int f in PastBanner()) yield return f;
            yield return 10;
            // After the banner, an X below 512 shows the red bar has begun to run.
            Assert.True(Actor("m_redbar").position.X < 512);
        }

        // Start pauses; Resume goes on, Main Menu resets to the title, Exit Game ends the program
        [Fact]
        public void PausePageResumesResetsAndExits()
        {
            Play(Pause);
        }

        IEnumerable<int> Pause()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            yield return Tap(pad, Start);
            Assert.Equal(1, Get<int>("paused"));
            // While paused, the bar's X stays the same across 10 frames. After Start resumes, 5
            // frames move it left.
            float bar = Actor("m_redbar").position.X;
            yield return 10;
            Assert.Equal(bar, Actor("m_redbar").position.X);
            yield return Tap(pad, Start);
            Assert.Equal(0, Get<int>("paused"));
            yield return 5;
            Assert.True(Actor("m_redbar").position.X < bar);

            yield return Tap(pad, Start);
            // Down moves the pause ball to Y 375, Main Menu. Start there unpauses and resets to
            // the title: start and level go to 0 and the ball returns to one player.
            foreach (int f in Push(pad, Y, -1)) yield return f;
            Assert.Equal(375, Actor("m_pick2").position.Y);
            yield return Tap(pad, Start);
            Assert.Equal(0, Get<int>("paused"));
            Assert.Equal(0, Get<int>("start"));
            Assert.Equal(0, Get<int>("level"));
            Assert.Equal(new Vector2(275, 475), Actor("m_pick").position);

            yield return Tap(pad, Start);
            Assert.Equal(1, Get<int>("paused"));
            // Up wraps the pause ball to 475, Exit Game. Start there ends Game.Run, so the script
            // is never resumed and the Fail runs only if the game keeps going.
            foreach (int f in Push(pad, Y, 1)) yield return f;
            yield return 1;
            Assert.Equal(475, Actor("m_pick2").position.Y);
            yield return Tap(pad, Start);
            yield return 30;
            Assert.Fail("Exit Game did not end the program");
        }

        // unplugging player one's pad pauses the game
        [Fact]
        public void LostPadPauses()
        {
            Play(Lost);
        }

        IEnumerable<int> Lost()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            yield return Tap(pad, A);
            yield return 2;
            Assert.Equal(0, Get<int>("paused"));
            // Disposing closes and detaches the SDL pad; when Play disposes it again at the end,
            // the call returns at once because the handle is already cleared.
            pad.Dispose();
            yield return 3;
            Assert.Equal(1, Get<int>("paused"));
        }
    }
}
