using System.Media;

namespace Free_Snipping_Tool.Process
{
    class SoundEvents
    {
        /// <summary>
        /// Plays the .wav file at path without waiting for it to end.
        /// </summary>
        public void PlaySound(string path)
        {
            new SoundPlayer(path).Play();
        }
    }
}
