/*
 * Plays whole twelve-case runs to check achievements, the final score and a replay. The big test
 * plays four runs in one game: all wrong, all guilty, all not guilty, then all right with every
 * point. Achievements unlocked in an earlier run stay active in later ones, which is how the
 * completionist can follow the nine others. Between runs startbildschirmAufrufen resets the
 * counters and spielStarten begins again at case one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RunTests
{
    [Fact]
    public void AchievementsUnlockAtTwelveAndTheCompletionistAfterTheNineOthers()
    {
        var player = Player.Load();
        var m = player.memory;
        // A run started well after launch is timed from its own start.
        player.Frames(18);

        // Every verdict wrong, the bribe taken.
        player.Click("spielStarten");
        for (int fall = 1; fall <= 12; fall++)
        {
            // In case ten both plates unlock roadkill, and taking the bribe unlocks dirty deal.
            if (fall == 10)
            {
                player.Click("huhnNrSchildKlick");
                player.Click("blitzerNrSchildKlickt");
                player.Click("bestechungAnnehmen");
            }
            // Play.Wrong gives the name of the wrong verdict button for each case.
            player.Click(Play.Wrong(fall));
            // omiErfolg shows right after the sixth verdict and after no other.
            Assert.Equal(fall == 6, m.omiErfolg.activeSelf);
            player.Frames(1.2);
            Assert.Equal(fall, m.falschGeloest);
            Assert.Equal(0, m.richtigGeloest);
        }
        // After the all-wrong run five achievements are shown with their placeholders hidden,
        // while golden judge, mad man and the innocent stay locked.
        Assert.True(m.youreFired.activeSelf && m.dirtyDeal.activeSelf && m.goodCookie.activeSelf && m.roadKill.activeSelf);
        Assert.True(m.speedRun.activeSelf);
        Assert.False(m.speedRunPlatzhalter.activeSelf || m.youreFiredPlatzhalter.activeSelf || m.roadKillPlatzhalter.activeSelf);
        Assert.False(m.dirtyDealPlatzhalzer.activeSelf || m.goodCookiePlatzhalter.activeSelf);
        Assert.False(m.theGoldenJudge.activeSelf || m.madMan.activeSelf || m.theInnocent.activeSelf);
        // Two unlocked at the end: one popup at a time.
        Assert.True(m.speedrunPopup.activeSelf);
        Assert.False(m.yourefiredPopUp.activeSelf);
        player.Frames(1);
        Assert.False(m.speedrunPopup.activeSelf);

        // Every verdict guilty, then every verdict not guilty.
        foreach (var verdict in new[] { "Verurteilen", "Begnadigen" })
        {
            player.Click("startbildschirmAufrufen");
            player.Click("spielStarten");
            for (int fall = 1; fall <= 12; fall++)
            {
                // Since && binds tighter than ||, mad man is checked only in the guilty pass,
                // where it must not unlock before the twelfth verdict, and the innocent must stay
                // locked in both passes until the last not guilty verdict.
                Assert.False(m.madMan.activeSelf && verdict == "Verurteilen" || m.theInnocent.activeSelf);
                player.Judge(verdict);
            }
            Assert.True(verdict == "Verurteilen" ? m.madMan.activeSelf : m.theInnocent.activeSelf);
        }
        Assert.False(m.madManPlatzhalter.activeSelf || m.theInnocentPlatzhalter.activeSelf);

        // Every verdict right, with every point.
        player.Click("startbildschirmAufrufen");
        player.Click("spielStarten");
        // One string per case is split on spaces, and an empty string means the case has no extra
        // click to make.
        var clicks = new[]
        {
            "", "indizCarMax indizContractMax indizUndAngeklagteAbfrage angeklagteUndIndizAbfrage", "indizieWurdeGeklickt",
            "", "", "", "", "", "indizCatfoodMax indizPsychMax", "huhnNrSchildKlick blitzerNrSchildKlickt bestechungAblehnen",
            "indizSprayMax indizPrintstMax", "geburtsjahrGeklickt",
        };
        // Evidence enlarged through indizMaximieren in each case, null where the case has none for
        // that button.
        var enlarged = new[] { m.indizBlurredImage, null, null, null, m.indizQuittung, m.indizComplaint, null, m.indizDog, null, null, null, null };
        for (int fall = 1; fall <= 12; fall++)
        {
            foreach (var click in clicks[fall - 1].Split(' ').Where(c => c != ""))
            {
                player.Click(click);
            }
            if (enlarged[fall - 1] != null)
            {
                // One click enlarges it, whatever the case before left enlarged.
                player.Click("indizMaximieren");
                Assert.Equal(new Vector2(2, 2), enlarged[fall - 1].transform.localScale);
            }
            if (fall == 6)
            {
                // The complaint counts on its second enlargement.
                Assert.Equal(12, m.punkte);
                player.Click("indizMaximieren");
                player.Click("indizMaximieren");
            }
            if (fall == 10)
            {
                // Declining the bribe leaves the not guilty judgment hidden, where taking it had
                // shown it.
                Assert.False(m.notGuiltyJudgment.activeSelf);
            }
            Assert.False(m.theGoldenJudge.activeSelf);
            player.Judge(Play.Right[fall - 1]);
            Assert.Equal(fall, m.richtigGeloest);
            // Running total after each case, ending at the maximum of 42.
            Assert.Equal(new[] { 2, 6, 9, 11, 12, 15, 17, 22, 27, 35, 39, 42 }[fall - 1], m.punkte);
        }
        Assert.Equal("You have reached 42 out of 42 possible Points!", m.punkteTafel.text);
        Assert.True(m.theGoldenJudge.activeSelf && m.timeTraveler.activeSelf && m.theComplitionist.activeSelf);
        Assert.False(m.theGoldenJudgePlatzhalter.activeSelf || m.theComplitionistPlatzhalter.activeSelf);
    }

    [Fact]
    public void TheEndShowsTheScoreAndAReplayStartsAgainWhereTheCarStillZooms()
    {
        var player = Play.Run();
        var m = player.memory;
        for (int fall = 1; fall <= 12; fall++)
        {
            if (fall == 4)
            {
                // Left enlarged into the next run.
                player.Click("indizTrashMax");
            }
            player.Judge("Begnadigen");
        }
        // After the twelfth verdict the assessment screen comes on, the case buttons hide, and the
        // game music gives way to the menu music.
        Assert.Equal(new Vector2(950, 550), m.beurteilungsScreen.transform.position);
        Assert.False(m.accusationButton.activeSelf || m.circumstancialButton.activeSelf || m.hammerButton.activeSelf);
        Assert.Same(m.b00, m.randomImage.sprite);
        Assert.Equal("All cases have been solved!", m.aChat.text);
        // Not guilty is right in cases 1 (+1), 3, 8, 9 and 12 (+2 each).
        Assert.Equal("You have reached 9 out of 42 possible Points!", m.punkteTafel.text);
        Assert.True(m.menuMusic.isPlaying && !m.spielMusic.isPlaying);

        player.Click("startbildschirmAufrufen");
        Assert.Equal(new Vector2(950, 550), m.startScreen.transform.position);
        // Returning to the start screen resets points, index and both verdict counters to zero.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { m.punkte, m.aktuellerIndex, m.Verurteilt, m.Begnadigt });
        player.Click("spielStarten");
        Assert.Equal(1, m.aktuellerIndex);
        Assert.Equal("Uwe Müller", m.aName.text);
        Assert.True(m.accusationButton.activeSelf);

        player.Judge("Begnadigen");
        // One click enlarges the car and brings punkte to 2 with the first verdict's point, and
        // two more clicks shrink and enlarge it again without a second point.
        player.Click("indizCarMax");
        Assert.Equal(new Vector2(2, 2), m.indizViper.transform.localScale);
        Assert.Equal(2, m.punkte);
        player.Click("indizCarMax");
        player.Click("indizCarMax");
        Assert.Equal(new Vector2(2, 2), m.indizViper.transform.localScale);
        Assert.Equal(2, m.punkte);
    }
}
