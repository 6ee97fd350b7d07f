/*
 * Outlines rectangles by stretching a one-pixel white texture into four tinted lines.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PolarEscape
{
    class Shape
    {
        Texture2D pixel;

        public Shape(GraphicsDevice device)
        {
            pixel = new Texture2D(device, 1, 1);
            // White lets SpriteBatch's colour tint give the line any colour.
            pixel.SetData(new[] { Color.White });
        }

        // outlines the rectangle, one pixel wide
        public void DrawRect(SpriteBatch batch, Rectangle rect, Color color)
        {
            batch.Draw(pixel, new Rectangle(rect.X, rect.Y, rect.Width, 1), color);
            // Bottom and Right are exclusive, so minus one keeps the edge inside rect: a 10x10
            // rect at 0,0 gets its lower line at y 9.
            batch.Draw(pixel, new Rectangle(rect.X, rect.Bottom - 1, rect.Width, 1), color);
            batch.Draw(pixel, new Rectangle(rect.X, rect.Y, 1, rect.Height), color);
            batch.Draw(pixel, new Rectangle(rect.Right - 1, rect.Y, 1, rect.Height), color);
        }
    }
}
