using Microsoft.Xna.Framework;

namespace PolarEscape
{
    class Camera1
    {
        public Camera1()
        {

        }
    }
}
