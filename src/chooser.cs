/*
 * Moves three menu-cursor actors using the left thumbstick reading held in the inherited
 * currentState. Two of them step vertically once per push: the step amount is zeroed after use and
 * restored only when the stick leaves that direction, so holding the stick does not repeat the
 * move. The third snaps to one of three fixed screen positions by stick direction.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace PolarEscape
{
    class chooser2 : Actor
    {
        public float up = 100;
        public float down = 100;
        public chooser2()
        {
        }
        public override void Update(GameTime t)
        {
            // Holding the stick at 0.9 for several frames changes Y by -100 on the first frame and
            // by 0 afterwards, because up stays 0 until the reset below runs.
            if (currentState.ThumbSticks.Left.Y >= 0.75f)
            {
                position.Y -= up;
                up = 0;
            }
            if (currentState.ThumbSticks.Left.Y <= -0.75f)
            {
                position.Y += down;
                down = 0;
            }
            if (currentState.ThumbSticks.Left.Y <= 0.75f)
            {
                up = 100;
            }
            if (currentState.ThumbSticks.Left.Y >= -0.75f)
            {
                down = 100;
            }
        }
        public override void Draw(GameTime t, SpriteBatch batch)
        {
            base.Draw(t, batch);
        }
    }
    class chooserD : Actor
    {
        public float up = 100;
        public float down = 100;
        public chooserD()
        {
        }
        public override void Update(GameTime t)
        {
            if (currentState.ThumbSticks.Left.Y >= 0.75f)
            {
                position.Y -= up;
                up = 0;
            }
            if (currentState.ThumbSticks.Left.Y <= -0.75f)
            {
                position.Y += down;
                down = 0;
            }
            if (currentState.ThumbSticks.Left.Y <= 0.75f)
            {
                // Restores 200 rather than 100, so once the stick has been below 0.75 for a frame,
                // each push steps 200.
                up = 200;
            }
            if (currentState.ThumbSticks.Left.Y >= -0.75f)
            {
                down = 200;
            }
        }
        public override void Draw(GameTime t, SpriteBatch batch)
        {
            base.Draw(t, batch);
        }
    }
    class chooser : Actor
    {
        public chooser()
        {
        }
        public override void Update(GameTime t)
        {
            if (currentState.ThumbSticks.Left.X <= -0.75f)
            {
                position.X = 275;
                position.Y = 475;
            }
            if (currentState.ThumbSticks.Left.X >= 0.75f)
            {
                position.X = 775;
                position.Y = 475;
            }
            // This check runs after the horizontal ones, so pushing down wins when both axes pass
            // the threshold.
            if (currentState.ThumbSticks.Left.Y <= -0.75f)
            {
                position.X = 525;
                position.Y = 550;
            }

        }
        public override void Draw(GameTime t, SpriteBatch batch)
        {
            base.Draw(t, batch);
        }
    }
    
}
