using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace PolarEscape.Tests
{
    public class CampaignTests : GameRun
    {
        /// <summary>
        /// Y here is the button, not the stick axis that MenuTests names Y.
        /// </summary>
        const int A = VirtualGamePad.A, Y = VirtualGamePad.Y;

        // zone 6 one fish short of its need; the bear eats the last one and the victory page
        // waits for A
        IEnumerable<int> ToZoneSixVictory(VirtualGamePad pad)
        {
            foreach (int f in ToZoneOne(pad)) yield return f;
            Set("level", 6);
            Set("writing", 1);
            // Eight of zone 6's nine fish are already eaten, so the one fish below completes it.
            Set("need", 9);
            Set("fish", 8);
            ClearFirstLane();
            // The fish lies in the lane at 636, which one Y step reaches from the bear's start at
            // 512, 710. ClearFirstLane keeps that lane's sleds away.
            Actor("m_life1").position = new Vector2(500, 636);
            yield return Tap(pad, Y);
            foreach (int f in Victory()) yield return f;
        }

        // the victory page: the bear walks in to the tune, then A is taken
        IEnumerable<int> Victory()
        {
            foreach (int f in Until(() => Get<int>("noggin") == 1, 10, "the victory page")) yield return f;
            yield return 2;
            Assert.True(Playing("polarVictoryInstance"));
            foreach (int f in Until(() => Get<int>("noggin") == 2, 300, "the bear to walk in")) yield return f;
        }

        // the unpaid copy plays the "buy me" video after zone 6 and returns to the title menu
        [Fact]
        public void TrialEndsAfterZoneSix()
        {
            Play(Trial);
        }

        IEnumerable<int> Trial()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneSixVictory(pad)) yield return f;
            yield return Tap(pad, A); // the video lasts as long as its content says: 0
            // A zero Duration reads as Stopped on the stub player's first check, so the tap's two
            // frames cover the whole video.
            Assert.Equal(0, Get<int>("march"));
            Assert.Equal(0, Get<int>("start"));
            Assert.Equal(0, Get<int>("level"));
            Assert.Equal(0, Get<int>("series"));
            Assert.Equal(0f, Get<float>("total"));
            Assert.Equal(0, Get<int>("need"));
            // 275, 475 is the ball's place on the title menu, as MenuTests checks after a claim.
            Assert.Equal(new Vector2(275, 475), Actor("m_pick").position);
        }

        // a paid copy goes on after zone 6 with Video1, plays Video2 after zone 12 and Video3
        // after zone 15, then the ranking, thank-you and credit pages lead back to the title
        [Fact]
        public void PaidCopyPlaysTheWholeCampaign()
        {
            // IsTrialMode is static and outlives this test in the process, so the finally puts the
            // unpaid default back for the tests that follow.
            Guide.IsTrialMode = false;
            try
            {
                Play(FullGame);
            }
            finally
            {
                Guide.IsTrialMode = true;
            }
        }

        IEnumerable<int> FullGame()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneSixVictory(pad)) yield return f;
            yield return Tap(pad, A);
            Assert.Equal(3, Get<int>("series"));
            yield return Tap(pad, A);
            yield return Tap(pad, A);
            Assert.Equal(7, Get<int>("level"));

            Set("level", 12);
            // score equal to bears and fish equal to need complete the zone at once.
            // SecondPlayerJoinsAndPlays uses the same setting for bears.
            Set("score", Get<int>("bears"));
            Set("need", 6);
            Set("fish", 6);
            foreach (int f in Victory()) yield return f;
            yield return Tap(pad, A);
            Assert.Equal(5, Get<int>("series"));
            yield return Tap(pad, A);
            yield return Tap(pad, A);
            Assert.Equal(13, Get<int>("level"));

            Set("level", 15);
            Set("score", Get<int>("bears"));
            Set("fish", Get<int>("need"));
            Set("total", 128f);
            foreach (int f in Victory()) yield return f;
            yield return Tap(pad, A);
            Assert.Equal(2, Get<int>("gameover"));
            Assert.Equal(6, Get<int>("maps"));
            // 128 less the three that the leftover red bar takes, as
            // ReachingTheTopScoresAndEndsTheZone shows with 5 going to 2.
            Assert.Equal(125f, Get<float>("total")); // "Anonymous Republican"
            Assert.True(Playing("revisitInstance"));
            yield return Tap(pad, A);
            Assert.Equal(1, Get<int>("thankyou"));
            yield return Tap(pad, A);
            Assert.Equal(1, Get<int>("Credit"));
            yield return Tap(pad, A);
            Assert.Equal(0, Get<int>("Credit"));
            Assert.Equal(0, Get<int>("gameover"));
            Assert.Equal(0, Get<int>("start"));
            Assert.Equal(0, Get<int>("level"));
        }
    }
}
