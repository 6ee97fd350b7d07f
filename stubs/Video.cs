// Stand-in for XNA's video playback (Video, VideoPlayer, and the content reader of a video),
// which MonoGame's DesktopGL build leaves unimplemented. Playback is a renderer and is not
// rebuilt: no frame is decoded or drawn. A clip plays, pauses, resumes and stops on the clock
// for as long as its content says. Compiled into the game under XNA's names (warning CS0436).
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace Microsoft.Xna.Framework.Media
{
    public sealed class Video
    {
        /// <summary>
        /// A writable field here; in XNA, Video.Duration is a read-only property.
        /// </summary>
        public TimeSpan Duration;
    }

    public sealed class VideoPlayer
    {
        Video video;
        bool paused;
        readonly Stopwatch clock = new Stopwatch();

        public MediaState State
        {
            get
            {
                if (video == null || clock.Elapsed >= video.Duration)
                    return MediaState.Stopped;
                return paused ? MediaState.Paused : MediaState.Playing;
            }
        }

        public void Play(Video video)
        {
            this.video = video;
            paused = false;
            clock.Restart();
        }

        public void Pause()
        {
            paused = true;
            clock.Stop();
        }

        public void Resume()
        {
            paused = false;
            clock.Start();
        }

        public void Stop()
        {
            video = null;
            clock.Reset();
        }

        // no frame to draw
        public Texture2D GetTexture()
        {
            return null;
        }
    }
}

namespace Microsoft.Xna.Framework.Content
{
    public sealed class VideoReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            input.ReadObject<string>(); // the clip's file name
            Video video = existingInstance ?? new Video();
            video.Duration = TimeSpan.FromMilliseconds(input.ReadObject<int>());
            input.ReadObject<int>(); // width
            input.ReadObject<int>(); // height
            input.ReadObject<float>(); // frames per second
            input.ReadObject<int>(); // soundtrack type
            return video;
        }
    }
}
