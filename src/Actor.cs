/*
 * Holds a sprite's placement, motion and rotation, draws it with a SpriteBatch, and tests whether
 * two actors' boxes overlap; Update is empty, for derived types to override.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PolarEscape
{
    class Actor
    {
        public Vector2 position;
        public Vector2 velocity;
        public float rotation; // degrees
        public Vector2 center;
        public Rectangle col;
        public Texture2D sprite;
        public GamePadState currentState;

        public virtual void Update(GameTime t)
        {
        }

        public virtual void Draw(GameTime t, SpriteBatch batch)
        {
            // Rotation is kept in degrees but SpriteBatch takes radians, so it is converted here;
            // center is the origin the sprite turns about and lands on position.
            batch.Draw(sprite, position, null, Color.White, MathHelper.ToRadians(rotation), center, 1f, SpriteEffects.None, 0f);
        }

        // the collision rectangle stands at position with col's size, as Draw's hitbox view shows it
        public bool HitTest(Actor other)
        {
            Rectangle mine = new Rectangle((int)position.X, (int)position.Y, col.Width, col.Height);
            Rectangle theirs = new Rectangle((int)other.position.X, (int)other.position.Y, other.col.Width, other.col.Height);
            return mine.Intersects(theirs);
        }
    }
}
