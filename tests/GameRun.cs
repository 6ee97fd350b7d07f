using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PolarEscape.Tests
{
    // Starts Game1 as Program.Main does and plays a script from a component that Game1's
    // base.Update calls each frame before the game reads the pads. The script yields the
    // number of frames to wait; an assertion that fails inside it ends the run.
    public abstract class GameRun
    {
        protected Game1 game;
        readonly List<VirtualGamePad> pads = new List<VirtualGamePad>();
        /// <summary>
        /// Presses made by Tap, each released at the start of the next Update.
        /// </summary>
        readonly List<Tuple<VirtualGamePad, int>> held = new List<Tuple<VirtualGamePad, int>>();
        /// <summary>
        /// Caught inside the game loop and thrown only after the game has shut down.
        /// </summary>
        Exception failure;

        protected void Play(Func<IEnumerable<int>> script)
        {
            using (game = new Game1())
            {
                // With no fixed step there is one Update per frame and no catch-up, so each frame
                // a script waits is one game Update. With no sleep, an unfocused window does not
                // slow the run.
                game.IsFixedTimeStep = false;
                game.InactiveSleepTime = TimeSpan.Zero;
                // game must be set before this line, because Script's base constructor takes
                // run.game.
                game.Components.Add(new Script(this, script));
                game.Run();
                // Unplugging frees the PlayerIndexes, so the next test's first pad is player one
                // again.
                foreach (VirtualGamePad pad in pads)
                    pad.Dispose();
                // MonoGame can't open OpenAL again once a game has shut it: keep it open
                // for the next Game1 in this process (it takes it up as it is)
                FieldInfo sound = typeof(Microsoft.Xna.Framework.Audio.SoundEffect).GetField("_systemState", BindingFlags.NonPublic | BindingFlags.Static);
                sound.SetValue(null, Enum.ToObject(sound.FieldType, 0));
            }
            // MonoGame leaves the disposed game's GL context for the next game's loop to delete,
            // and Mesa crashes deleting it once its window is gone: leave it undeleted
            ((System.Collections.IList)typeof(Microsoft.Xna.Framework.Graphics.GraphicsDevice).GetField("_disposeContexts", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        protected VirtualGamePad Plug()
        {
            VirtualGamePad pad = new VirtualGamePad();
            pads.Add(pad);
            return pad;
        }

        // one press that the game sees in exactly one frame; the script goes on right after it
        protected int Tap(VirtualGamePad pad, int button)
        {
            // Example: the button is pressed in frame N and released before the game's Update in
            // N+1, and the script goes on in N+2.
            pad.Press(button);
            held.Add(Tuple.Create(pad, button));
            return 2;
        }

        // pad one claimed, one player at Normal, through the intro to zone 1 with its red bar running
        protected IEnumerable<int> ToZoneOne(VirtualGamePad pad)
        {
            yield return Tap(pad, VirtualGamePad.A);
            yield return Tap(pad, VirtualGamePad.A);
            yield return Tap(pad, VirtualGamePad.A);
            yield return 1;
            yield return Tap(pad, VirtualGamePad.A);
            yield return Tap(pad, VirtualGamePad.A);
            Assert.Equal(1, Get<int>("level"));
            foreach (int f in PastBanner())
                yield return f;
        }

        // until the "Zone: N" banner is gone and the bears may move
        protected IEnumerable<int> PastBanner()
        {
            return Until(() => Get<int>("leveltimer") > 125, 300, "the zone banner");
        }

        // the red bar set just short of its end; the death page shows within the frames waited
        protected int RunOutOfTime()
        {
            Actor("m_redbar").position.X = -511.9f;
            return 5;
        }

        // Y held for one frame; the bear stands at 118 as the game takes that step, so it lands at 44, the top
        internal IEnumerable<int> StepToTheTop(VirtualGamePad pad, Actor bear)
        {
            pad.Press(VirtualGamePad.Y);
            yield return 1;
            bear.position = new Vector2(bear.position.X, 118);
            pad.Release(VirtualGamePad.Y);
            yield return 1;
        }

        // the sleds of the lane at 636 sent to the far right, well away from the bears
        protected void ClearFirstLane()
        {
            foreach (string sled in new[] { "m_redcar", "m_redcar1", "m_redcar2" })
                Actor(sled).position = new Vector2(1150, 636);
        }

        // the stick held over one frame, then back to the middle
        protected IEnumerable<int> Push(VirtualGamePad pad, int axis, float value)
        {
            // A stick value is not in held, so Push sets it back to 0 itself.
            pad.Stick(axis, value);
            yield return 1;
            pad.Stick(axis, 0);
            yield return 1;
        }

        protected T Get<T>(string field)
        {
            // The type must match the field's own type. Get<float> of an int field throws, because
            // unboxing does not convert.
            return (T)Field(field).GetValue(game);
        }

        protected void Set(string field, object value)
        {
            // SetValue does not convert either, so float fields take 5f, not 5.
            Field(field).SetValue(game, value);
        }

        internal Actor Actor(string field)
        {
            return Get<Actor>(field);
        }

        internal GameObject Page(string field)
        {
            return Get<GameObject>(field);
        }

        // whether one of the game's sounds is playing now, fired and forgotten or as an instance
        protected bool Playing(string sound)
        {
            // The field holds either a SoundEffectInstance or a SoundEffect.
            object effect = Get<object>(sound);
            if (effect is SoundEffectInstance instance)
                return instance.State == SoundState.Playing;
            // A SoundEffect played by its own Play has no instance among the game's fields.
            // MonoGame keeps that instance in an internal pool, and it is matched here by its
            // effect.
            Type pool = typeof(SoundEffect).Assembly.GetType("Microsoft.Xna.Framework.Audio.SoundEffectInstancePool");
            FieldInfo of = typeof(SoundEffectInstance).GetField("_effect", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (SoundEffectInstance i in (List<SoundEffectInstance>)pool.GetField("_playingInstances", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))
                if (of.GetValue(i) == effect && i.State == SoundState.Playing)
                    return true;
            return false;
        }

        static FieldInfo Field(string name)
        {
            // Finds only fields declared on Game1 itself; private fields of its base classes are
            // not found.
            FieldInfo f = typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // A wrong name fails with the field's name rather than a NullReferenceException later.
            Assert.True(f != null, "Game1 has no field " + name);
            return f;
        }

        // waits until the condition holds, at most the given frames
        protected IEnumerable<int> Until(Func<bool> condition, int frames, string what)
        {
            // Checked before each frame: a condition already true waits no frame, and one still
            // false after the given frames fails the test.
            for (int i = 0; !condition(); i++)
            {
                Assert.True(i < frames, "timed out waiting for " + what);
                yield return 1;
            }
        }

        sealed class Script : GameComponent
        {
            readonly GameRun run;
            readonly Func<IEnumerable<int>> make;
            IEnumerator<int> steps;
            int wait;

            public Script(GameRun run, Func<IEnumerable<int>> make)
                : base(run.game)
            {
                this.run = run;
                this.make = make;
            }

            public override void Update(GameTime gameTime)
            {
                // Done before the wait check, so a Tap's press lasts one frame even while the
                // script sleeps.
                foreach (Tuple<VirtualGamePad, int> h in run.held)
                    h.Item1.Release(h.Item2);
                run.held.Clear();
                // wait starts at 0, so the first Update runs the script at once. A yield of k lets
                // k game Updates pass before the script goes on, and 0 and 1 both mean the next
                // frame.
                if (--wait > 0)
                    return;
                try
                {
                    if (steps == null)
                        steps = make().GetEnumerator();
                    // A finished script, like one that threw, falls through to the Exit below.
                    if (steps.MoveNext())
                    {
                        wait = steps.Current;
                        return;
                    }
                }
                catch (Exception e)
                {
                    run.failure = e;
                }
                // the game ends cleanly also when an assertion failed
                Game.Exit();
            }
        }
    }
}
