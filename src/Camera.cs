/*
 * Declares a camera type that currently holds no fields or behaviour.
 */
using Microsoft.Xna.Framework;

namespace PolarEscape
{
    class Camera
    {
        public Camera()
        {

        }
    }
}
