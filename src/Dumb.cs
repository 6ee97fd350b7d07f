/*
 * Defines an actor whose per-frame update does nothing and whose drawing is left entirely to the
 * base Actor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PolarEscape
{
    class DumbMan : Actor
    {
        public float move = 10;
        public DumbMan()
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
