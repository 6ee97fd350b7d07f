// Stand-in for an Xbox game pad, a device this machine lacks: an SDL virtual game controller,
// made through the libSDL2 that MonoGame has loaded, so that MonoGame's own GamePad.GetState
// reads it as a connected pad. Each new pad takes the next free PlayerIndex. Used by the tests;
// the game's code is not changed for it. Call it on the game's thread, inside Game.Run.
using System;
using System.Runtime.InteropServices;

namespace PolarEscape
{
    public sealed class VirtualGamePad : IDisposable
    {
        const string Sdl = "libSDL2-2.0.so.0";

        public const int A = 0, B = 1, X = 2, Y = 3, Start = 6, LeftShoulder = 9, RightShoulder = 10;
        public const int LeftStickX = 0, LeftStickY = 1;

        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Sdl)] static extern int SDL_JoystickDetachVirtual(int deviceIndex);
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Sdl)] static extern void SDL_JoystickClose(IntPtr joystick);
        [DllImport(Sdl)] static extern int SDL_JoystickInstanceID(IntPtr joystick);
        [DllImport(Sdl)] static extern int SDL_JoystickGetDeviceInstanceID(int deviceIndex);
        [DllImport(Sdl)] static extern int SDL_NumJoysticks();
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(Sdl)] static extern IntPtr SDL_GetError();

        IntPtr joystick;
        readonly int instance;

        public VirtualGamePad()
        {
            int index = SDL_JoystickAttachVirtual(1, 6, 15, 0); // 1: game controller
            joystick = index < 0 ? IntPtr.Zero : SDL_JoystickOpen(index);
            if (joystick == IntPtr.Zero)
                throw new InvalidOperationException("SDL virtual pad: " + Marshal.PtrToStringAnsi(SDL_GetError()));
            instance = SDL_JoystickInstanceID(joystick);
        }

        public void Press(int button)
        {
            SDL_JoystickSetVirtualButton(joystick, button, 1);
        }

        public void Release(int button)
        {
            SDL_JoystickSetVirtualButton(joystick, button, 0);
        }

        // value from -1 to 1; on the stick's Y axis 1 is up, as GamePad.GetState reads it
        public void Stick(int axis, float value)
        {
            if (axis == LeftStickY)
                value = -value;
            SDL_JoystickSetVirtualAxis(joystick, axis, (short)Math.Clamp(value * 32767f, -32768f, 32767f));
        }

        // unplugs the pad
        public void Dispose()
        {
            if (joystick == IntPtr.Zero)
                return;
            SDL_JoystickClose(joystick);
            joystick = IntPtr.Zero;
            for (int i = 0; i < SDL_NumJoysticks(); i++)
                if (SDL_JoystickGetDeviceInstanceID(i) == instance)
                    SDL_JoystickDetachVirtual(i);
        }
    }
}
