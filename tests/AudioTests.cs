/*
 * Checks the MusicManager and SoundManager objects that outlive scene changes. The tests start the
 * game from its GUI, wait, click menus or call manager methods by name, and read the printed
 * "sound:" lines.
 */
using UnityEngine;
using Xunit;

/// <summary>The kept music and sound players.</summary>
public class AudioTests : Play
{
    [Fact]
    public void One_kept_music_player_loops_pauses_resumes_and_plays_its_tracks()
    {
        Assert.Contains("sound: background", Run("gui Start", "wait 2", "click selection menu"));
        Assert.Single(Object.FindObjectsOfType<MusicManager>());
        // Background does not restart in the next 50 seconds but does within the 10 after, so the
        // loop replays between 50 and 60 seconds after it began.
        Assert.DoesNotContain("sound: background", Run("wait 50"));
        Assert.Contains("sound: background", Run("wait 10"));

        // While paused, 70 seconds, more than one loop, pass with no sound at all.
        Assert.DoesNotContain("sound:", Run("click MusicManager pauseMusic", "wait 70"));
        Assert.Contains("sound: background", Run("click MusicManager resumeMusic"));
        Assert.Contains("sound: stopwatch", Run("click MusicManager StopWatchSound"));
        Assert.Contains("sound: background", Run("click MusicManager backgroundSound"));
    }

    [Fact]
    public void The_next_song_wraps_to_the_first()
    {
        Assert.Contains("sound: stopwatch", Run("click MusicManager changeMusic"));
        Assert.Contains("sound: background", Run("click MusicManager changeMusic"));
        // Two changes bring currentSong back to 0, so the list wraps after its two tracks.
        Assert.Equal(0, Get<MusicManager>("MusicManager").currentSong);
    }

    [Fact]
    public void One_kept_sound_player_plays_each_clip()
    {
        SoundManager sounds = Get<SoundManager>("SoundManager");
        Run("gui Start", "wait 2");
        // After the start and the scene change, FindObjectOfType returns the very same instance,
        // so the manager was kept rather than rebuilt.
        Assert.Same(sounds, Object.FindObjectOfType<SoundManager>());
        string printed = Run("click SoundManager ButtonSoundClip", "click SoundManager product_touchSoundClip", "click SoundManager bagSoundClip",
            "click SoundManager calculator_SoundClip", "click SoundManager levelcomplete_SoundClip", "click SoundManager levelfailed_SoundClip",
            "click SoundManager marketselected_SoundClip", "click SoundManager notes_SoundClip", "click SoundManager bagout_SoundClip");
        Assert.Equal("sound: button\nsound: product_touch\nsound: bag\nsound: calculator\nsound: levelcomplete\nsound: levelfailed\nsound: market\nsound: notes\nsound: bagout\n", printed);
    }
}
