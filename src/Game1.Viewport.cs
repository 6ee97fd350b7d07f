/*
 * Temporarily sets defaultViewport to a fixed 1024 by 768 area at the origin, keeping its previous
 * size and position in the hold fields so that resetScreen can restore them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PolarEscape
{
  /// <summary>
  /// This is the main type for your game
  /// </summary>
  public partial class Game1 : Microsoft.Xna.Framework.Game
  {
    protected void screen()
    {
      // Calling screen twice without resetScreen in between would save the forced values here and
      // lose the originals.
      widthhold = defaultViewport.Width; xhold = defaultViewport.X;
      heighthold = defaultViewport.Height; yhold = defaultViewport.Y;

      defaultViewport.Width = 1024;      defaultViewport.X = 0;
      defaultViewport.Height = 768;      defaultViewport.Y = 0;
    }

    protected void resetScreen()
    {
      defaultViewport.Width = widthhold;       defaultViewport.X = xhold;
      defaultViewport.Height = heighthold;     defaultViewport.Y = yhold;
    }
  }
}
