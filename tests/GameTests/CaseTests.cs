/*
 * Drives single cases of a running game through the Play helper and checks the game state in
 * player.memory after clicks, verdicts and simulated seconds. Each test starts a run, may jump to
 * a case with GoTo, and then reads window positions, texts, sprites, active flags and the counters
 * punkte, richtigGeloest and falschGeloest. Frames advances time, so timed steps such as greetings
 * and verdict banners are checked both before and after the wait. Point checks compare against a
 * value read just before the clicks, so a test does not depend on what earlier cases gave.
 */
using UnityEngine;
using Xunit;

public class CaseTests
{
    [Fact]
    public void StartingARunShowsTheFirstCaseAndItsGreeting()
    {
        var player = Play.Run();
        var m = player.memory;
        // Starting a run moves startScreen to this off-screen position.
        Assert.Equal(new Vector2(1500, -1050), m.startScreen.transform.position);
        // The case sheet fields in order are name, sex, age, residence, nationality, other and
        // previous offenses, and other is expected to be empty.
        Assert.Equal(
            new[] { "Uwe Müller", "M", "64", "Byeern", "Gerfew", "", "None" },
            new[] { m.aName.text, m.aSex.text, m.aAge.text, m.aResidence.text, m.aNationality.text, m.aOther.text, m.aPreviousOffenses.text });
        Assert.StartsWith("Uwe Müller is accused of shoveling", m.aAnklage.text);
        // The first case uses sprite a00 for the defendant and ba00 for the background, and a01 to
        // a07 fill the seven preview slots in order.
        Assert.Same(m.a00, m.randomImage.sprite);
        Assert.Same(m.ba00, m.randomBackgroundImage.sprite);
        Assert.Equal(
            new[] { m.a01, m.a02, m.a03, m.a04, m.a05, m.a06, m.a07 },
            new[] { m.angeklatenVorschau1.sprite, m.angeklatenVorschau2.sprite, m.angeklatenVorschau3.sprite, m.angeklatenVorschau4.sprite, m.angeklatenVorschau5.sprite, m.angeklatenVorschau6.sprite, m.angeklatenVorschau7.sprite });
        // Only the blurred image evidence belongs to this case; the car evidence stays hidden
        // until case two.
        Assert.True(m.indizBlurredImage.activeSelf && !m.indizViper.activeSelf);
        Assert.True(m.spielMusic.isPlaying && m.zeitStartErlaubt);
        // aktuellerIndex already reads 1 while the first case is on screen, and the replay test
        // expects the same after a restart.
        Assert.Equal(1, m.aktuellerIndex);

        // The greeting waits about two seconds after the case appears, then the chat box turns on
        // with its first line.
        player.Frames(2.1);
        Assert.True(m.GOa0Chat.activeSelf);
        Assert.Equal("Good day, sir.", m.a0Chat.text);
    }

    [Fact]
    public void CaseWindowsOpenAndCloseAgain()
    {
        var player = Play.Run();
        var m = player.memory;
        // startupScreen and startScreen are different objects, and only startupScreen is minimized
        // here.
        player.Click("startupScreenMinimize");
        Assert.Equal(new Vector2(1000, -1000), m.startupScreen.transform.position);
        // accusationOeffnen toggles: the first click brings the window to (350, 550) and the
        // second sends it back to (-550, -1050).
        player.Click("accusationOeffnen");
        Assert.Equal(new Vector2(350, 550), m.accusation.transform.position);
        player.Click("accusationOeffnen");
        Assert.Equal(new Vector2(-550, -1050), m.accusation.transform.position);
        player.Click("circumstancialOeffnen");
        Assert.Equal(new Vector2(1600, 550), m.circumstancial.transform.position);
        // The circumstantial window closes through its own minimize button, and opening it again
        // returns it to the same spot.
        player.Click("minimizeCircumstantial");
        Assert.Equal(new Vector2(550, -1050), m.circumstancial.transform.position);
        player.Click("circumstancialOeffnen");
        Assert.Equal(new Vector2(1600, 550), m.circumstancial.transform.position);

        // A verdict closes both windows; one click opens each again.
        player.Click("accusationOeffnen");
        // Accusation is open when the verdict falls, so the single click below opens it only if
        // the verdict also resets its toggle state.
        player.Judge("Begnadigen");
        Assert.Equal(new Vector2(550, -1050), m.circumstancial.transform.position);
        player.Click("accusationOeffnen");
        Assert.Equal(new Vector2(350, 550), m.accusation.transform.position);
    }

    [Fact]
    public void EvidenceEnlargesForItsPointOnceAndPairsSwap()
    {
        var player = Play.Run();
        var m = player.memory;
        // Enlarging doubles the scale, appends the defendant's reply to the chat and gives one
        // point, while shrinking with the same button gives nothing.
        player.Click("indizMaximieren");
        Assert.Equal(new Vector2(2, 2), m.indizBlurredImage.transform.localScale);
        Assert.EndsWith("It's just grass.", m.a0Chat.text);
        Assert.Equal(1, m.punkte);
        player.Click("indizMaximieren");
        Assert.Equal(new Vector2(1, 1), m.indizBlurredImage.transform.localScale);
        Assert.Equal(1, m.punkte);

        // The verdict on case one adds the second point, and case two brings the car and contract
        // evidence.
        player.Judge("Begnadigen");
        Assert.Equal(2, m.punkte);
        player.Click("indizCarMax");
        Assert.Equal(new Vector2(2, 2), m.indizViper.transform.localScale);
        Assert.Equal(3, m.punkte);
        // Car and contract form a pair: enlarging one shrinks the other, and each gives its point
        // only the first time, so the third click leaves punkte at 4.
        player.Click("indizContractMax");
        Assert.Equal(new Vector2(1, 1), m.indizViper.transform.localScale);
        Assert.Equal(new Vector2(2, 2), m.indizContract.transform.localScale);
        Assert.Equal(4, m.punkte);
        player.Click("indizCarMax");
        Assert.Equal(new Vector2(2, 2), m.indizViper.transform.localScale);
        Assert.Equal(new Vector2(1, 1), m.indizContract.transform.localScale);
        Assert.Equal(4, m.punkte);
    }

    [Fact]
    public void EvidencePutToTheDefendantAnswersOnlyWhenArmed()
    {
        var player = Play.Run();
        var m = player.memory;
        player.GoTo(2);
        var before = m.punkte;
        // Asking before arming the evidence changes neither the points nor the chat, which stays
        // null.
        player.Click("angeklagteUndIndizAbfrage");
        Assert.Equal(before, m.punkte);
        Assert.Null(m.a1Chat.text);

        // Arming shows both the interact and the do-not-interact buttons.
        player.Click("indizUndAngeklagteAbfrage");
        Assert.True(m.buttonMitAngeklagtemInteragieren.activeSelf && m.buttonNotMitAngeklagtemInteragieren.activeSelf);
        // Once armed, the question gives two points and the defendant's answer.
        player.Click("angeklagteUndIndizAbfrage");
        Assert.Equal(before + 2, m.punkte);
        Assert.EndsWith("How should I know that cars lose value over time?", m.a1Chat.text);
        player.Click("notMitAngeklagtemInteragieren");
        Assert.False(m.buttonMitAngeklagtemInteragieren.activeSelf || m.buttonNotMitAngeklagtemInteragieren.activeSelf);

        // Case six answers in a5Chat, as case two did in a1Chat, so case n writes to the chat
        // numbered n minus one.
        player.GoTo(6);
        player.Click("angeklagteUndIndizAbfrage");
        Assert.Null(m.a5Chat.text);
        player.Click("indizUndAngeklagteAbfrage");
        player.Click("angeklagteUndIndizAbfrage");
        Assert.StartsWith("All I wanted was to bring my grandson some cookies", m.a5Chat.text);
    }

    [Fact]
    public void AVerdictCountsShowsItsBannerAndBringsTheNextCase()
    {
        var player = Play.Run();
        var m = player.memory;
        player.Click("accusationOeffnen");
        // urteilFaellen moves the verdict prompt on screen at (1600, 150).
        player.Click("urteilFaellen");
        Assert.Equal(new Vector2(1600, 150), m.urteilsPrompt.transform.position);
        player.Click("Begnadigen");
        // A second click during the banner counts nothing and skips no case.
        player.Click("Begnadigen");
        Assert.True(m.notGuilty.activeSelf);
        // Not guilty is right for case one, giving one correct verdict, no wrong one and one
        // point, and the sheet keeps the first defendant while the banner shows.
        Assert.Equal((1, 0, 1), (m.richtigGeloest, m.falschGeloest, m.punkte));
        Assert.Equal("Uwe Müller", m.aName.text);

        // After 1.2 s the banner is gone and case two is loaded with its new name, sprite a01 and
        // evidence pair, and both prompt and accusation are back off-screen.
        player.Frames(1.2);
        Assert.False(m.notGuilty.activeSelf);
        Assert.Equal("Veer Pact", m.aName.text);
        Assert.Same(m.a01, m.randomImage.sprite);
        Assert.True(m.indizViper.activeSelf && m.indizContract.activeSelf && !m.indizBlurredImage.activeSelf);
        Assert.Equal(new Vector2(-750, -1050), m.urteilsPrompt.transform.position);
        Assert.Equal(new Vector2(-550, -1050), m.accusation.transform.position);
        player.Frames(2);
        Assert.Equal("Good day to you.", m.a1Chat.text);

        // Guilty is right for case two and gives two points, so 1 + 2 = 3.
        player.Click("Verurteilen");
        Assert.True(m.guilty.activeSelf);
        Assert.Equal((2, 0, 3), (m.richtigGeloest, m.falschGeloest, m.punkte));
    }

    [Fact]
    public void BothNumberPlatesUnlockRoadkillAndTheBribeIsOfferedOnceARun()
    {
        var player = Play.Run();
        var m = player.memory;
        player.GoTo(10);
        var before = m.punkte;
        // Clicking the same plate twice counts once, for +2, and one plate alone neither unlocks
        // roadkill nor offers the bribe.
        player.Click("huhnNrSchildKlick");
        player.Click("huhnNrSchildKlick");
        Assert.Equal(before + 2, m.punkte);
        Assert.False(m.roadKill.activeSelf || m.bestechungsgeld.activeSelf);

        // The second plate adds two more points, gets the answer, unlocks roadkill with its popup
        // in place of the placeholder, and shows the bribe with both thumbs.
        player.Click("blitzerNrSchildKlickt");
        Assert.Equal(before + 4, m.punkte);
        Assert.EndsWith("That is impossible!", m.a9Chat.text);
        Assert.True(m.roadKill.activeSelf && m.roadkillPopup.activeSelf && !m.roadKillPlatzhalter.activeSelf);
        Assert.True(m.bestechungsgeld.activeSelf && m.daumenHoch.activeSelf && m.daumenRunter.activeSelf);

        // Taking the bribe costs the four plate points and unlocks dirty deal; it also hides the
        // guilty button, so only not guilty is left.
        player.Click("bestechungAnnehmen");
        Assert.Equal(before, m.punkte);
        Assert.True(m.dirtyDeal.activeSelf && m.dirtyDealPopup.activeSelf);
        Assert.False(m.guiltyJudgment.activeSelf);
        Assert.True(m.notGuiltyJudgment.activeSelf);
        // The offer disappears after about a second, and a later plate click does not bring it
        // back in this run.
        player.Frames(1.2);
        Assert.False(m.bestechungsgeld.activeSelf || m.daumenHoch.activeSelf || m.daumenRunter.activeSelf);
        player.Click("huhnNrSchildKlick");
        Assert.False(m.bestechungsgeld.activeSelf);
    }

    [Fact]
    public void TheBirthYearUnlocksTimeTravelerAndCountsOnceACase()
    {
        var player = Play.Run();
        var m = player.memory;
        player.GoTo(12);
        var before = m.punkte;
        // The birth year gives three points only once, so the second click adds nothing.
        player.Click("geburtsjahrGeklickt");
        player.Click("geburtsjahrGeklickt");
        Assert.Equal(before + 3, m.punkte);
        Assert.True(m.timeTraveler.activeSelf && m.theTimeTravelerPopUp.activeSelf && !m.timeTravelerPlatzhalter.activeSelf);
    }
}
