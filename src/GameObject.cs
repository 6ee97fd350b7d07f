/*
 * Holds a texture with position and velocity and draws it unrotated at full scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PolarEscape
{
    class GameObject
    {
        public Texture2D sprite;
        public Vector2 pos;
        public Vector2 velocity;

        public GameObject(Texture2D sprite)
        {
            this.sprite = sprite;
        }

        // the texture is drawn centred on pos
        public void Draw(SpriteBatch batch)
        {
            // Origin is half the texture size, so a 64x32 sprite covers pos minus (32,16) to pos
            // plus (32,16).
            batch.Draw(sprite, pos, null, Color.White, 0f, new Vector2(sprite.Width * 0.5f, sprite.Height * 0.5f), 1f, SpriteEffects.None, 0f);
        }
    }
}
