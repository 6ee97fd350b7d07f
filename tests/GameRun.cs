using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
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
        readonly List<Tuple<VirtualGamePad, int>> held = new List<Tuple<VirtualGamePad, int>>();

        protected void Play(Func<IEnumerable<int>> script)
        {
            using (game = new Game1())
            {
                game.IsFixedTimeStep = false;
                game.Components.Add(new Script(this, script));
                try
                {
                    game.Run();
                }
                finally
                {
                    foreach (VirtualGamePad pad in pads)
                        pad.Dispose();
                }
            }
        }

        protected VirtualGamePad Plug()
        {
            VirtualGamePad pad = new VirtualGamePad();
            pads.Add(pad);
            return pad;
        }

        // one press the game sees in exactly one frame; waits until that frame is over
        protected int Tap(VirtualGamePad pad, int button)
        {
            pad.Press(button);
            held.Add(Tuple.Create(pad, button));
            return 3;
        }

        // the stick held over one frame, then back to the middle
        protected IEnumerable<int> Push(VirtualGamePad pad, int axis, float value)
        {
            pad.Stick(axis, value);
            yield return 1;
            pad.Stick(axis, 0);
            yield return 2;
        }

        protected T Get<T>(string field)
        {
            return (T)Field(field).GetValue(game);
        }

        protected void Set(string field, object value)
        {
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

        static FieldInfo Field(string name)
        {
            FieldInfo f = typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(f != null, "Game1 has no field " + name);
            return f;
        }

        // waits until the condition holds, at most the given frames
        protected IEnumerable<int> Until(Func<bool> condition, int frames, string what)
        {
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
                foreach (Tuple<VirtualGamePad, int> h in run.held)
                    h.Item1.Release(h.Item2);
                run.held.Clear();
                if (--wait > 0)
                    return;
                if (steps == null)
                    steps = make().GetEnumerator();
                if (!steps.MoveNext())
                    Game.Exit();
                else
                    wait = steps.Current;
            }
        }
    }
}
