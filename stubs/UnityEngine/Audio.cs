// Stand-in for the Unity engine: downloads for real, but has no sound device, so a clip that plays
// is only marked as playing.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AudioClip
    {
        public string name;
        private volatile bool ready;

        /// <summary>True once the download has ended without error.</summary>
        public bool isReadyToPlay
        {
            get { return ready; }
        }

        internal void Ready()
        {
            ready = true;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class WWW
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly AudioClip clip;

        /// <summary>
        /// Starts downloading url (http, https or file://) in the background. A missing or bad url
        /// never becomes ready.
        /// </summary>
        public WWW(string url)
        {
            clip = new AudioClip { name = url };
            Task.Run(async () =>
            {
                try
                {
                    Uri uri = new Uri(url);
                    if (uri.IsFile)
                    {
                        await File.ReadAllBytesAsync(uri.LocalPath);
                    }
                    else
                    {
                        await client.GetByteArrayAsync(uri);
                    }
                    clip.Ready();
                }
                catch (Exception)
                {
                }
            });
        }

        public AudioClip audioClip
        {
            get { return clip; }
        }
    }
}
