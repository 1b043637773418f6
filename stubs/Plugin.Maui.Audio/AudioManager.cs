// Stand-in for Plugin.Maui.Audio: there is no speaker here, so playing a sound tells the host
// which sound file played.
namespace Plugin.Maui.Audio;

public interface IAudioManager
{
    IAudioPlayer CreatePlayer(Stream audioStream);
}

public interface IAudioPlayer : IDisposable
{
    void Play();
}

public class AudioManager : IAudioManager
{
    public static IAudioManager Current { get; } = new AudioManager();

    /// <summary>Raised with the sound's file name each time a player plays.</summary>
    public static event Action<string>? Played;

    public IAudioPlayer CreatePlayer(Stream audioStream) => new Player(audioStream);

    sealed class Player(Stream stream) : IAudioPlayer
    {
        public void Play() => Played?.Invoke(stream is FileStream file ? Path.GetFileName(file.Name) : "sound");
        public void Dispose() => stream.Dispose();
    }
}
