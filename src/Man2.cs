/*
 * Defines an actor with four floats that start at 100 and two floats that start at zero. Its
 * update does nothing, and its drawing is left to the base Actor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PolarEscape
{
    class Man2 : Actor

    {
        public float ALeft = 100;
        public float ARight = 100;
        public float AUp = 100;
        public float ADown = 100;
        public float tat;
        public float move1;
        public Man2()
        {
            
        }
        public override void Update(GameTime t)
        {
        }

        public override void Draw(GameTime t, SpriteBatch batch)
        {
            base.Draw(t, batch);
            
        }
        }
    }
