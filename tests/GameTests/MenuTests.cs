/*
 * Checks the menu side of the game from a fresh Player.Load: what launch hides and shows, the
 * intro sequence timed with Frames, the menu windows, the volume sliders and the typed tutorial.
 * Clicks name a button or, for a slider, a method followed by its value. Assertions read
 * player.memory, player.volume and player.ended.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void LaunchHidesTheAchievementsLoadsTheCasesAndPlaysTheIntro()
    {
        var player = Player.Load();
        var m = player.memory;
        // Every achievement and its popup, the bribe parts and both verdict banners start hidden.
        var hidden = new[]
        {
            m.dirtyDeal, m.goodCookie, m.roadKill, m.speedRun, m.theGoldenJudge, m.theInnocent, m.madMan, m.timeTraveler,
            m.youreFired, m.theComplitionist, m.dirtyDealPopup, m.roadkillPopup, m.speedrunPopup, m.theGoldenJudgePopUp,
            m.theInnocentPopUp, m.theMadManPopUp, m.theTimeTravelerPopUp, m.yourefiredPopUp, m.theComplitionistPopUp,
            m.bestechungsgeld, m.daumenHoch, m.daumenRunter, m.guilty, m.notGuilty,
        };
        Assert.DoesNotContain(hidden, shown => shown.activeSelf);
        Assert.Equal(13, m.angeklagte.Count);
        // The music credits play first; after seven seconds the second intro and its screen
        // replace them, and menu music starts only when those end about eight seconds later.
        Assert.True(m.musicCreditsIntro.activeSelf && !m.telbenexIntro.activeSelf);

        player.Frames(7.1);
        Assert.True(!m.musicCreditsIntro.activeSelf && m.telbenexIntro.activeSelf && m.telbenexScreen.activeSelf);
        Assert.False(m.menuMusic.isPlaying);
        player.Frames(8);
        Assert.False(m.telbenexIntro.activeSelf || m.telbenexScreen.activeSelf);
        Assert.True(m.menuMusic.isPlaying);
    }

    [Fact]
    public void MenuWindowsMoveOnAndOffScreenAndQuitEndsThePlayer()
    {
        var player = Player.Load();
        var m = player.memory;
        // Each window opens to the screen centre (960, 540) and closes to its own off-screen
        // position, given as the fourth item.
        var windows = new[]
        {
            ("optionsMaximieren", "optionsMinimieren", m.optionsFenster, new Vector2(-1600, -1000)),
            ("creditScreenOeffnen", "creditScreenSchliessen", m.creditScreen, new Vector2(0, 1800)),
            ("AchievmentsOeffnen", "achievmentScreenMinimieren", m.achievmentScreen, new Vector2(-1500, 1500)),
        };
        foreach (var (open, close, window, off) in windows)
        {
            player.Click(open);
            Assert.Equal(new Vector2(960, 540), window.transform.position);
            player.Click(close);
            Assert.Equal(off, window.transform.position);
        }
        Assert.True(m.buttonSound.isPlaying);
        Assert.False(player.ended);
        player.Click("spielSchliessen");
        Assert.True(player.ended);
    }

    [Fact]
    public void SlidersSetTheMixersInDecibels()
    {
        var player = Player.Load();
        player.Click("SetMusicLevel 0.1");
        player.Click("SetEffectLevel 0.01");
        // Slider values become decibels as 20·log10(value), so 0.1 gives -20 and 0.01 gives -40.
        Assert.True(player.volume.soundMixer.GetFloat("VolumeParam", out var music));
        Assert.True(player.volume.effectMixer.GetFloat("EffectsParam", out var effects));
        Assert.Equal(-20, music, 4);
        Assert.Equal(-40, effects, 4);
        // Each mixer holds only its own parameter, so reading the effects parameter from the music
        // mixer fails.
        Assert.False(player.volume.soundMixer.GetFloat("EffectsParam", out _));
    }

    [Fact]
    public void TheTutorialTypesItselfOutAndClosingItStartsARun()
    {
        var player = Player.Load();
        var m = player.memory;
        player.Click("introScreenAufrufen");
        Assert.Equal(new Vector2(960, 540), m.introScreen.transform.position);
        // The text stays null until the first stage writes after about one second and plays the
        // chat sound.
        Assert.Null(m.tutorial.text);
        player.Frames(1.1);
        Assert.Equal("Hello and welcome to <b>See you in Court</b>. \n", m.tutorial.text);
        Assert.True(m.chatSound.isPlaying);
        // Its stages wait 28.5 s in all.
        player.Frames(28);
        Assert.EndsWith("\nAnd do not forget:\nJustice never sleeps!", m.tutorial.text);

        // Closing the tutorial hides it and starts a run at the first case.
        player.Click("introScreenMinimiren");
        Assert.False(m.introScreen.activeSelf);
        Assert.Equal("Uwe Müller", m.aName.text);
    }

    [Fact]
    public void ClosingTheTutorialStopsTheStagesStillWaiting()
    {
        var player = Player.Load();
        var m = player.memory;
        player.Click("introScreenAufrufen");
        player.Frames(1.2);
        var first = m.tutorial.text;
        player.Click("introScreenMinimiren");
        // The second stage was due 3 s after the first.
        player.Frames(3.2);
        // No later stage has written anything, though the wait passed the time the second one was
        // due.
        Assert.Equal(first, m.tutorial.text);
    }
}
