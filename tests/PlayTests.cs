/*
 * Plays zones with virtual pads: stepping and dying under sleds, drowning and riding icebergs,
 * reaching the top, food zones, time outs, a second player, and the songs. Each script reaches a
 * zone through ToZoneOne or the team menus. It then stages its case by moving actors or setting
 * Game1's fields by reflection, and checks fields, positions and playing sounds after the frames
 * it waits. total is the Sacrificed count, which the game raises on each death.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Xunit;

namespace PolarEscape.Tests
{
    public class PlayTests : GameRun
    {
        /// <summary>
        /// Here X and Y are face buttons, the ones that step the bear; in MenuTests the same names
        /// are stick axes.
        /// </summary>
        const int A = VirtualGamePad.A, B = VirtualGamePad.B, X = VirtualGamePad.X, Y = VirtualGamePad.Y;

        // one press one step, turning the bear; a sled kills it and it comes back after 50 frames;
        // walking off the screen's edge kills it too
        [Fact]
        public void BearStepsTurnsAndDiesUnderASled()
        {
            Play(Steps);
        }

        IEnumerable<int> Steps()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            Actor bear = Actor("m_frogger");
            // The lane at 636 is emptied first so that the step up does not land under a sled.
            ClearFirstLane();
            // A step is 60 pixels sideways and 74 up. X moves the bear from 512 to 452 facing -90,
            // and B brings it back to 512 facing 90.
            yield return Tap(pad, X);
            Assert.Equal(new Vector2(452, 710), bear.position);
            Assert.Equal(-90, bear.rotation);
            yield return Tap(pad, B);
            Assert.Equal(new Vector2(512, 710), bear.position);
            Assert.Equal(90, bear.rotation);
            // A turns the bear to 180, but from the start row at 710 it does not move.
            yield return Tap(pad, A);
            Assert.Equal(new Vector2(512, 710), bear.position);
            Assert.Equal(180, bear.rotation);
            yield return Tap(pad, Y);
            Assert.Equal(new Vector2(512, 636), bear.position);
            Assert.Equal(0, bear.rotation);
            Assert.Equal(0, Get<int>("death"));

            // A sled placed 28 pixels to the bear's right at 636 kills it within one frame: death
            // 1, whatKill 1 and total 1.
            Actor("m_redcar").position = new Vector2(540, 636);
            yield return 1;
            Assert.Equal(1, Get<int>("death"));
            Assert.Equal(1, Get<int>("whatKill"));
            Assert.Equal(1f, Get<float>("total"));
            // While the bear is dead, Y does not move it.
            yield return Tap(pad, Y);
            Assert.Equal(636, bear.position.Y);
            // The bear comes back at 512,710 without raising total again.
            foreach (int f in Until(() => Get<int>("death") == 0, 60, "the bear to come back")) yield return f;
            Assert.Equal(new Vector2(512, 710), bear.position);
            Assert.Equal(1f, Get<float>("total"));

            // From X 70, a step left goes to 10, which the game treats as off the screen: another
            // death of kind 1, and total reaches 2.
            bear.position = new Vector2(70, 710);
            yield return Tap(pad, X);
            Assert.Equal(1, Get<int>("whatKill"));
            Assert.Equal(2f, Get<float>("total"));
        }

        // water drowns a bear that is on no iceberg; an iceberg carries the bear standing on it
        [Fact]
        public void WaterDrownsOffAnIcebergAndAnIcebergCarries()
        {
            Play(Water);
        }

        IEnumerable<int> Water()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            Actor bear = Actor("m_frogger");
            Actor berg = Actor("m_log");
            // From 340 a step up lands at 266. With both icebergs of that lane moved aside,
            // nothing is under X 512, so the bear drowns with whatKill 2.
            bear.position = new Vector2(512, 340);
            berg.position = new Vector2(1100, 266);
            Actor("m_longlog").position = new Vector2(-280, 266);
            yield return Tap(pad, Y);
            Assert.Equal(2, Get<int>("whatKill"));
            Assert.Equal(1f, Get<float>("total"));
            foreach (int f in Until(() => Get<int>("death") == 0, 60, "the bear to come back")) yield return f;

            bear.position = new Vector2(512, 340);
            // With the iceberg at 450, the bear lands on it at 266. Over 20 frames its distance to
            // the iceberg stays the same while its X falls below 480, so the iceberg carries it
            // left.
            berg.position = new Vector2(450, 266);
            yield return Tap(pad, Y);
            Assert.Equal(266, bear.position.Y);
            float offset = bear.position.X - berg.position.X;
            yield return 20;
            Assert.Equal(0, Get<int>("death"));
            Assert.Equal(offset, bear.position.X - berg.position.X);
            Assert.True(bear.position.X < 480);
        }

        // the top adds a Bear Across; the last one starts the next zone, and red bar left over
        // takes three from Sacrificed
        [Fact]
        public void ReachingTheTopScoresAndEndsTheZone()
        {
            Play(Top);
        }

        IEnumerable<int> Top()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            // With score preset to 1, two crossings make 3, the bears of zone 1. The first brings
            // the score to 2; the second ends the zone, so level is 2, bears 5 and score 0.
            Set("score", 1);
            Set("total", 5f);
            for (int across = 2; across <= 3; across++)
            {
                foreach (int f in StepToTheTop(pad, Actor("m_frogger"))) yield return f;
                Assert.Equal(new Vector2(512, 710), Actor("m_frogger").position);
                if (across == 2)
                    Assert.Equal(2, Get<int>("score"));
            }
            Assert.Equal(2, Get<int>("level"));
            Assert.Equal(5, Get<int>("bears"));
            Assert.Equal(0, Get<int>("score"));
            // Red bar left over takes three from total, so 5 becomes 2.
            Assert.Equal(2f, Get<float>("total"));
            Assert.True(Playing("scorewave") || Playing("scorewave2"));
        }

        // in a food zone a fish counts toward the need; the last one starts the next zone
        [Fact]
        public void FishFeedTheFoodZone()
        {
            Play(Food);
        }

        IEnumerable<int> Food()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            // Zone 4 is staged one fish short (need 2, fish 1), with a fish at 500,636 where the
            // bear's step up from 512,710 lands. Eating it starts zone 5 with fish 0 and need 6.
            Set("level", 4);
            Set("writing", 1);
            Set("need", 2);
            Set("fish", 1);
            ClearFirstLane();
            Actor("m_life1").position = new Vector2(500, 636);
            yield return Tap(pad, Y);
            Assert.Equal(5, Get<int>("level"));
            Assert.Equal(0, Get<int>("fish"));
            Assert.Equal(6, Get<int>("need"));
            Assert.True(Playing("drop") || Playing("drop2"));
        }

        // the red bar running out shows the death page; A restarts the series at its
        // instruction page, Sacrificed set to 0 (zone 1) or raised by 10 (zone 7)
        [Fact]
        public void TimeOutRestartsTheSeries()
        {
            Play(TimeOut);
        }

        IEnumerable<int> TimeOut()
        {
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            // A time out in zone 1 shows the death page: gameover 1, A 1, and the frozenFaith tune
            // playing. The A press then restarts series 1 and sets total from 4 to 0.
            Set("total", 4f);
            yield return RunOutOfTime();
            Assert.Equal(1, Get<int>("gameover"));
            Assert.Equal(1, Get<int>("A"));
            Assert.True(Playing("frozenFaithInstance"));
            yield return Tap(pad, A);
            Assert.Equal(0, Get<int>("gameover"));
            Assert.Equal(1, Get<int>("series"));
            Assert.Equal(0f, Get<float>("total"));

            // Two A presses pass the instruction page and the map back into the zone.
            yield return Tap(pad, A);
            yield return Tap(pad, A);
            foreach (int f in PastBanner()) yield return f;
            // With restart at 2, the time out restarts series 3, the one that holds zone 7. total
            // rises by 10, from 4 to 14.
            Set("restart", 2);
            Set("total", 4f);
            yield return RunOutOfTime();
            yield return Tap(pad, A);
            Assert.Equal(3, Get<int>("series"));
            Assert.Equal(14f, Get<float>("total"));
        }

        // in team mode a second pad's A joins player two, whose bear moves, dies and scores;
        // a time out restarts the team's series
        [Fact]
        public void SecondPlayerJoinsAndPlays()
        {
            Play(Team);
        }

        IEnumerable<int> Team()
        {
            VirtualGamePad one = Plug();
            VirtualGamePad two = Plug();
            yield return 2;
            // A claims, right then A picks team, and the game pauses until the second pad's A
            // joins it as player2 2. Player one's A then starts series 6, and two more A presses
            // start team zone 1 (level2 1).
            yield return Tap(one, A);
            foreach (int f in Push(one, VirtualGamePad.LeftStickX, 1)) yield return f;
            yield return Tap(one, A);
            yield return 1;
            Assert.Equal(1, Get<int>("paused"));
            yield return Tap(two, A);
            Assert.Equal(2, Get<int>("player2"));
            Assert.Equal(0, Get<int>("paused"));
            yield return Tap(one, A);
            yield return 1;
            Assert.Equal(6, Get<int>("series"));
            yield return Tap(one, A);
            yield return Tap(one, A);
            Assert.Equal(1, Get<int>("level2"));
            foreach (int f in PastBanner()) yield return f;

            // Bear two starts at 600,710 and bear one at 400,710. Two's Y moves only bear two, to
            // 600,636.
            Actor bear = Actor("m_frog2");
            ClearFirstLane();
            yield return Tap(two, Y);
            Assert.Equal(new Vector2(600, 636), bear.position);
            Assert.Equal(new Vector2(400, 710), Actor("m_frogger").position);
            // A sled 30 pixels to bear two's right kills it (whatKill2 1). total goes to 1, the
            // same counter a single player's deaths raise.
            Actor("m_redcar").position = new Vector2(630, 636);
            yield return 1;
            Assert.Equal(1, Get<int>("whatKill2"));
            Assert.Equal(1f, Get<float>("total"));
            foreach (int f in Until(() => Get<int>("death2") == 0, 60, "bear two to come back")) yield return f;
            Assert.Equal(new Vector2(600, 710), bear.position);

            // Bear two reaching the top scores for the team and goes back to 600,710.
            foreach (int f in StepToTheTop(two, bear)) yield return f;
            Assert.Equal(1, Get<int>("score"));
            Assert.Equal(new Vector2(600, 710), bear.position);

            // a time out in team zone 3 restarts the team's series, not one player's
            Set("level2", 2);
            // Score set to the zone's bears ends team zone 2 on the next frame, so level2 becomes
            // 3.
            Set("score", Get<int>("bears"));
            yield return 1;
            Assert.Equal(3, Get<int>("level2"));
            foreach (int f in PastBanner()) yield return f;
            yield return RunOutOfTime();
            yield return Tap(one, A);
            Assert.Equal(6, Get<int>("series"));
        }

        // a zone starts a song chosen at random, the next follows when it ends; a death plays its sound
        [Fact]
        public void SongsFollowOneAnother()
        {
            Play(Songs);
        }

        IEnumerable<int> Songs()
        {
            // Entry 0 is null so that songOpinion, from 1 to 6, can index the array directly.
            string[] songs = { null, "arcticMethodInstance", "moonBearInstance", "iceUnderThePawsInstance", "anchorInTheWindInstance", "ColdSandInstance", "TrinityInstance" };
            VirtualGamePad pad = Plug();
            yield return 2;
            foreach (int f in ToZoneOne(pad)) yield return f;
            int first = Get<int>("songOpinion");
            Assert.InRange(first, 1, 6);
            Assert.True(Playing(songs[first]));
            // Once the first song stops, two frames later the song named by the newly read
            // songOpinion is playing.
            foreach (int f in Until(() => !Playing(songs[first]), 1000, "the song to end")) yield return f;
            yield return 2;
            Assert.True(Playing(songs[Get<int>("songOpinion")]));

            // The bear is put in a sled's path at 636, 28 pixels from it; two frames later it is
            // dead and the squished sound plays.
            Actor("m_redcar").position = new Vector2(540, 636);
            Actor("m_frogger").position = new Vector2(512, 636);
            yield return 2;
            Assert.Equal(1, Get<int>("death"));
            Assert.True(Playing("squished"));
        }
    }
}
