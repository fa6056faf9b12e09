/*
 * Runs a whole courtroom game from one Unity component. Start fills the sprite arrays and a list
 * of defendant records, and aktuellerIndex then acts as the shared cursor that picks images,
 * accusation text, evidence objects, chat lines and verdict scoring. Each verdict (Verurteilen or
 * Begnadigen) scores the current case; Angeklagtenwechsel then hides the old evidence, clears the
 * per-case point guards, shows the next record and advances the cursor, until angeklagterwaehlen
 * reaches the final blank record and endeDerListe shows the results. Evidence handlers enlarge and
 * shrink objects and award points through guarded helpers, so each helper pays at most once per
 * defendant. Achievements are GameObjects switched on by threshold checks, and achievmentPopup
 * announces each one once. Windows are mostly shown and hidden by moving them between on-screen
 * and off-screen positions, and timed effects use async void methods with Task.Delay.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Apart from the arrays built in Start, no sprite, text, audio or GameObject field is assigned in
/// this class, so all of them must be set on the component before Start runs. Every public method
/// can be called from outside, and they all share the fields below as common state.
/// </summary>
public class Memory : MonoBehaviour
{
    // Variablen
    public List<AngeklagtenKlasse> angeklagte = new List<AngeklagtenKlasse>();
    /// <summary>
    /// Counts guilty verdicts in the current run. Verurteilen adds one for any index from 1 to 12,
    /// spielStarten and startbildschirmAufrufen reset it, and madManAbfrage awards its achievement
    /// when the count is exactly 12.
    /// </summary>
    public int Verurteilt;
    /// <summary>
    /// Begnadigen adds one for every not-guilty verdict, whatever the index. theInnocentAbfrage
    /// compares the count with 12.
    /// </summary>
    public int Begnadigt;
    /// <summary>
    /// Score for the run. It changes only through the guarded helpers at the end of the class, and
    /// only punkteVierVerlieren lowers it. startbildschirmAufrufen sets it back to 0, and the end
    /// screen reports it against a total of 42.
    /// </summary>
    public int punkte;
    /// <summary>
    /// Shows backgroundImage[aktuellerIndex] after each change of defendant.
    /// </summary>
    public Image randomBackgroundImage;


    //Alle Sprites zuweisen

    // BACKGROUND IMAGES
    public Sprite ba00;
    public Sprite ba01;
    public Sprite ba02;
    public Sprite ba03;
    public Sprite ba04;
    public Sprite ba05;
    public Sprite ba06;
    public Sprite ba07;
    public Sprite ba08;
    public Sprite ba09;
    public Sprite ba10;
    public Sprite ba11;
    public Sprite ba12;
    /// <summary>
    /// Built in Start with 13 slots, ba00 to ba12, one for each value aktuellerIndex can hold from
    /// 0 to 12. changeBackgroundImage indexes it without a bounds check.
    /// </summary>
    public Sprite[] backgroundImage;


    // ANGEKLAGTE IMAGES
    public Image randomImage;
    /// <summary>
    /// Receives the same sprite as randomImage, from angeklagteImages, so the accusation window and
    /// the main view show the same portrait.
    /// </summary>
    public Image randomAccusationAngeklagteImage;
    public Image achievmentImagePopup;
    public Sprite a00;
    public Sprite a01;
    public Sprite a02;
    public Sprite a03;
    public Sprite a04;
    public Sprite a05;
    public Sprite a06;
    public Sprite a07;
    public Sprite a08;
    public Sprite a09;
    public Sprite a10;
    public Sprite a11;
    public Sprite a12;
    public Sprite b00;
    /// <summary>
    /// Built in Start with 13 slots, a00 to a12. This is the same length as the angeklagte list,
    /// which is what lets angeklagtenVorschauFun use angeklagte.Count as the bound for this array.
    /// </summary>
    public Sprite[] angeklagteImages;
    public Sprite[] accusationAngeklagteImages;
    public Sprite[] startupScreenImage;
    /// <summary>
    /// Sprite for preview slots that point past the last list entry.
    /// </summary>
    public Sprite platzhalter;

    /// <summary>
    /// The two notes windows are shown and hidden by moving them between fixed positions, not by
    /// deactivating them.
    /// </summary>
    public GameObject circumstancial;
    public GameObject accusation;
    /// <summary>
    /// circumstancialOffen and accusationOffen record whether each notes window is at its on-screen
    /// position. The open methods toggle on these flags and the minimize methods clear them.
    /// </summary>
    public bool circumstancialOffen;
    public bool accusationOffen;
    public GameObject minimizeAccusationButton;
    public GameObject minimizeCircumstantialButton;

    // Startup Screen Obejekt für Minimierung
    public GameObject startupScreen;

    // Indizie Wurde geklickt für Punkte
    public GameObject musicCreditsIntro;
    public GameObject telbenexIntro;
    public GameObject telbenexScreen;

    public GameObject indizie;
    /// <summary>
    /// Set by any evidence click (indizieWurdeGeklickt or indizUndAngeklagteAbfrage) and read by
    /// chatBot to choose the reply for the current defendant. angeklagterwaehlen clears it on each
    /// change of defendant.
    /// </summary>
    public bool indizieGeklickt;
    /// <summary>
    /// Counts how often the complaint evidence was enlarged for the current defendant.
    /// indizMaximieren pays points only on the second enlargement, and indiziendeaktivieren sets
    /// the count back to 0.
    /// </summary>
    public int omiCounter;

    // Erfolge
    public GameObject omiErfolg;
    /// <summary>
    /// Set when the not-guilty verdict at index 6 first shows the Good Cookie notice. Nothing in
    /// this class clears it, so the notice appears once per session.
    /// </summary>
    public bool omiErfolgBool;

    /// <summary>
    /// The bribe decision for the current run. While both flags are false, completing the two sign
    /// clicks opens the bribe prompt. Start and spielStarten clear them.
    /// </summary>
    public bool bestechungAngenommen;
    public bool bestechungAbgelehnt;

    // Punktetafel
    public Text punkteTafel;

    //Zeitreisender
    public GameObject geburtsjahr;
    public bool schaltjahr;


    // Chat Öffnen
    public Text tutorial;
    /// <summary>
    /// Accusation window fields. accusationAktuell copies one angeklagte record into them, and the
    /// end screen overwrites aChat.
    /// </summary>
    public Text aName, aSex, aAge, aResidence, aNationality, aOther, aPreviousOffenses, aAnklage, aChat;
    public Text a0Chat;
    public GameObject GOa0Chat;
    public Text a1Chat;
    public GameObject GOa1Chat;
    public Text a2Chat;
    public GameObject GOa2Chat;
    public Text a3Chat;
    public GameObject GOa3Chat;
    public Text a4Chat;
    public GameObject GOa4Chat;
    public Text a5Chat;
    public GameObject GOa5Chat;
    public Text a6Chat;
    public GameObject GOa6Chat;
    public Text a7Chat;
    public GameObject GOa7Chat;
    public Text a8Chat;
    public GameObject GOa8Chat;
    public Text a9Chat;
    public GameObject GOa9Chat;
    public Text a10Chat;
    public GameObject GOa10Chat;
    public Text a11Chat;
    public GameObject GOa11Chat;
    public Text a12Chat;
    public GameObject GOa12Chat;
    /// <summary>
    /// Cursor over the cases, running one ahead of the record on screen. Angeklagtenwechsel draws
    /// image and text for the current value and then angeklagterwaehlen increments it, so while
    /// record 0 is displayed the value is 1. Every per-case branch (chats, evidence, scoring)
    /// therefore keys on 1 to 12 for records 0 to 11. The value stops at 12 and only
    /// startbildschirmAufrufen resets it to 0.
    /// </summary>
    public int aktuellerIndex;
    public int angeklagtenVorschauIndex; // für die Bilder links in der Menüleiste
    public GameObject circumstancialButton;
    public GameObject accusationButton;
    public GameObject hammerButton;
    public GameObject quitButton;
    public GameObject soundButton;
    public GameObject notizenButton;

    public GameObject playButton;
    public GameObject optionsButton;
    public GameObject creditsButton;
    public GameObject quitGameButton;
    public GameObject startScreen;
    public GameObject creditScreen;
    public GameObject introScreen;
    public GameObject IntroJudgeScreenPrefab;

    /// <summary>
    /// Results screen. endeDerListe moves it to the centre and startbildschirmAufrufen moves it
    /// off-screen.
    /// </summary>
    public GameObject beurteilungsScreen;
    public GameObject chatGameObject;
    public GameObject urteilsPrompt;

    public GameObject achievmentScreen;
    public GameObject achievmentScreenSpiel;

    public GameObject dirtyDeal;
    public GameObject dirtyDealPlatzhalzer;
    public GameObject dirtyDealPopup;
    public bool dirtydealBool;

    public GameObject goodCookie;
    public GameObject goodCookiePlatzhalter;
    public bool goodCookiesBool;
    public GameObject goodCokiesPopup;

    public GameObject roadKill;
    public GameObject roadKillPlatzhalter;
    public bool roadkillBool;
    public GameObject roadkillPopup;

    public GameObject speedRun;
    public GameObject speedRunPlatzhalter;
    public bool speedrunBool;
    public GameObject speedrunPopup;

    public GameObject theGoldenJudge;
    public GameObject theGoldenJudgePlatzhalter;
    public bool theGoldenjudgeBool;
    public GameObject theGoldenJudgePopUp;

    public GameObject theInnocent;
    public GameObject theInnocentPlatzhalter;
    public bool theInnocenBool;
    public GameObject theInnocentPopUp;

    public GameObject madMan;
    public GameObject madManPlatzhalter;
    public bool theMadManBool;
    public GameObject theMadManPopUp;

    public GameObject timeTraveler;
    public GameObject timeTravelerPlatzhalter;
    public bool timeTravelerBool;
    public GameObject theTimeTravelerPopUp;

    public GameObject youreFired;
    public GameObject youreFiredPlatzhalter;
    public bool youreFiredBool;
    public GameObject yourefiredPopUp;

    public GameObject theComplitionist;
    public GameObject theComplitionistPlatzhalter;
    public bool theComplitionistBool;
    public GameObject theComplitionistPopUp;

    /// <summary>
    /// Correct and wrong verdict counts; each verdict adds to exactly one of them. spielStarten
    /// resets both, and theGoldenJudgeAbfrage and yourFiredAbfrage compare them with 12.
    /// </summary>
    public int richtigGeloest;
    public int falschGeloest;
    // Vorschaubilder
    public bool zeitStartErlaubt;
    /// <summary>
    /// Update copies Time.time here every frame while zeitStartErlaubt is true. The speed check
    /// itself uses zeitDieseRunde instead.
    /// </summary>
    public float zeitMessen;
    /// <summary>
    /// Start time of the run, taken from Time.time in spielStarten.
    /// </summary>
    public float zeitDieseRunde;
    /// <summary>
    /// Elapsed seconds of the run. zeitAbfrage computes it at the end of the list, and it is
    /// compared with 30 for the Speed Run achievement.
    /// </summary>
    public float zeitUnterschied;

    public Image angeklatenVorschau1;
    public Image angeklatenVorschau2;
    public Image angeklatenVorschau3;
    public Image angeklatenVorschau4;
    public Image angeklatenVorschau5;
    public Image angeklatenVorschau6;
    public Image angeklatenVorschau7;

    public GameObject indizBlurredImage;
    public GameObject indizViper;
    public GameObject indizContract;
    public GameObject indizLetter;
    public GameObject indizCatPoo;
    public GameObject indizTrash;
    public GameObject indizComplaint;
    public GameObject indizPass;
    public GameObject indizDog;
    public GameObject indizCatFood;

    public GameObject indizPsychologicalReport;
    public GameObject indizBildHuehner;
    public GameObject indizBlitzer;

    public GameObject indizSpray;
    public GameObject indizPrints;

    public GameObject indizOhrringe;
    public GameObject indizFamilienFoto;

    public GameObject buttonMitAngeklagtemInteragieren;
    public GameObject buttonNotMitAngeklagtemInteragieren;

    public GameObject indizQuittung;

    // Roadkill Klick
    public bool indizACat, indizBTrash, indizACar, indizBContract, indizASpray, indizBPrints, indizAHuhn, indizBBlitz, indizACatfood, indizBPsych, indizAOhr, indizBFam;

    // DirtyDeal Klick
    public bool indizUndAngeklagte, angeklagteUndIndiz;

    // Indizien für Punktevergabe - Jedes Indiz nur einmal geöffnet werden für Punkte
    public bool punkteGeholtCar, punkteGeholtContract, punkteGeholtPrints, punkteGeholtSpray;
    /// <summary>
    /// Guards for the point helpers. Each is set when its helper pays out and cleared by
    /// indiziendeaktivieren, which limits every helper to one payout per defendant.
    /// </summary>
    public bool punkteZweiAGeholt, punkteZweiBGeholt, punkteDreiGeholt, punkteVierGeholt, punkteVierVerloren;

    public bool punktAGeholt, punktBGeholt, punktCGeholt;

    // Huhn und Blitzer geklickt
    public GameObject huhnNrSchild;
    /// <summary>
    /// Set on the first click of each number sign; when both are true, the Roadkill achievement and
    /// the bribe prompt follow. Only spielStarten clears them, and chatBot's reply for index 10
    /// also waits on both.
    /// </summary>
    public bool HuhnNrSchildGeklickt;
    public GameObject blitzerNrSchild;
    public bool BlitzerNrSchildGeklickt;

    // Indizien werden groß und klein gemacht
    public bool indizMaximiert;
    /// <summary>
    /// guilty and notGuilty are verdict banners shown for one second. While either is active,
    /// Verurteilen and Begnadigen return at once.
    /// </summary>
    public GameObject guilty;
    /// <summary>
    /// guiltyJudgment and notGuiltyJudgment are the two verdict choices. The bribe handlers hide
    /// one of them, and every verdict and spielStarten turn both back on.
    /// </summary>
    public GameObject guiltyJudgment;
    public GameObject notGuilty;
    public GameObject notGuiltyJudgment;
    public AudioSource hammerSound;
    public AudioSource erfolgSound;
    public AudioSource menuMusic;
    public AudioSource spielMusic;
    public AudioSource buttonSound;
    public AudioSource notizenSound;
    public AudioSource guiltySound;
    public AudioSource notGuiltySound;
    public AudioSource chatSound;
    /// <summary>
    /// One-shot flags so the chat sound plays once per defendant each for the greeting, the
    /// evidence reply and the interaction reply. Angeklagtenwechsel clears all three.
    /// </summary>
    public bool chatSoundIntro;
    public bool chatSoundIndiz;
    public bool chatSoundInteraktion;
    public GameObject optionsFenster;

    // Bestechung
    public GameObject bestechungsgeld;
    public GameObject daumenHoch;
    public GameObject daumenRunter;


    // Start wird vor dem ersten Frame aufgerufen.
    private void Start()
    {
        // Starts the intro sequence without awaiting it, so Start carries on at once while the
        // intro runs on its own timers.
        destroyMusicIntro();
        // These two calls run before the achievement and popup objects are deactivated below, so
        // they act on whatever active state the scene begins with. Each call announces at most one
        // achievement.
        achievmentPopup();
        achievmentPopup();
        // Achievement objects start hidden. Their threshold checks switch them on later, and
        // theComplitionistAbfrage reads their activeSelf as the record of what has been earned.
        dirtyDeal.SetActive(false);
        goodCookie.SetActive(false);
        roadKill.SetActive(false);
        speedRun.SetActive(false);
        theGoldenJudge.SetActive(false);
        theInnocent.SetActive(false);
        madMan.SetActive(false);
        timeTraveler.SetActive(false);
        youreFired.SetActive(false);
        theComplitionist.SetActive(false);

        dirtyDealPopup.SetActive(false);
        roadkillPopup.SetActive(false);
        speedrunPopup.SetActive(false);
        theGoldenJudgePopUp.SetActive(false);
        theInnocentPopUp.SetActive(false);
        theMadManPopUp.SetActive(false);
        theTimeTravelerPopUp.SetActive(false);
        yourefiredPopUp.SetActive(false);
        theComplitionistPopUp.SetActive(false);

        // The bribe prompt starts closed; bestechungsPrompt opens it.
        bestechungsgeld.SetActive(false);
        daumenHoch.SetActive(false);
        daumenRunter.SetActive(false);

        guilty.SetActive(false);
        notGuilty.SetActive(false);

        omiErfolg.SetActive(false);

        // Kommt erst bei Interaktion an
        buttonMitAngeklagtemInteragieren.SetActive(false);
        bestechungAbgelehnt = false;
        bestechungAngenommen = false;

        // Größe des Arrays definieren-beginnt bei 0-Sonst Executionresult
        angeklagteImages = new Sprite[13];

        // Einfügen der Bilder in das Array
        angeklagteImages[0] = a00;
        angeklagteImages[1] = a01;
        angeklagteImages[2] = a02;
        angeklagteImages[3] = a03;
        angeklagteImages[4] = a04;
        angeklagteImages[5] = a05;
        angeklagteImages[6] = a06;
        angeklagteImages[7] = a07;
        angeklagteImages[8] = a08;
        angeklagteImages[9] = a09;
        angeklagteImages[10] = a10;
        angeklagteImages[11] = a11;
        angeklagteImages[12] = a12;

        // Array Welcome Screen Bilder
        startupScreenImage = new Sprite[1];
        startupScreenImage[0] = b00;


        // Hintergründe
        backgroundImage = new Sprite[13];

        // Uses the same 13-slot layout as angeklagteImages, so one index selects portrait and
        // background together.
        backgroundImage[0] = ba00;
        backgroundImage[1] = ba01;
        backgroundImage[2] = ba02;
        backgroundImage[3] = ba03;
        backgroundImage[4] = ba04;
        backgroundImage[5] = ba05;
        backgroundImage[6] = ba06;
        backgroundImage[7] = ba07;
        backgroundImage[8] = ba08;
        backgroundImage[9] = ba09;
        backgroundImage[10] = ba10;
        backgroundImage[11] = ba11;
        backgroundImage[12] = ba12;

        // Angeklagte werden in der Reihenfolge eingefügt
        angeklagte.Add(new AngeklagtenKlasse("Uwe Müller", "M", "64", "Byeern", "Gerfew", "", "None", a00, "Uwe Müller is accused of shoveling his own snow onto the neighbors yard. The accuser reported 5 such incidences and meant the extra snow will impact his plants in a bad way.", ""));
        // The order of these Add calls fixes each record's position in the list. Every per-case
        // branch elsewhere (chat, evidence, scoring) is tied to that position plus one, so
        // reordering records means moving those branches with them.
        angeklagte.Add(new AngeklagtenKlasse("Veer Pact", "M", "52", "Old York", "USB", "", "None", a01, "The son Samuel Pact (26) accuses his own father of making a dodgy deal with him when he was younger. His father told him on his 18th birthday, if he renounced his inheritance, he will buy him a sports car which back then was worth 120K. But the son didn't get the car until he was 25, by that time the car had already lost in value, to 92K by now.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Madame Siesta", "F", "28", "Riot de Janeiro", "Mexoki", "", "None", a02, "This female officer wants her insurance to pay the damages caused. She states, that her nose broke, because she took a little nap at work and fell off her chair.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Pelage Malkin", "F", "67", "Barren", "Kainada", "", "None", a03, "This old lady is accused of agitating her 33 cats onto the neighbor, because he secretly fed her cats with ill making food. The neighbor claims that there is no proof of that, and that no one should have 33 cats, especially if these cats go to his home and mess up his trash bins.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Emit Dniheb", "M", "42", "Supine", "Slowaviskstan", "", "Light disturbance of peace", a04, "This man is accused of lending 50 books from a library and not bringing them back on time. He exceeded the 30 day deadline and is now sued for 2,35K.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Margret Menging", "F", "84", "Bärlin", "Gerfew", "", "None", a05, "This old lady is accused of using the train without a ticket.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Schnuef Ler", "M", "56", "Paaris", "Fruncé", "PassportID: F<<ScHnUeF<<<lEr<<12346<<7HFGJK<<", "None", a06, "This man is accused of being a spy from Austria. He should steal technology for them.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Gerd Wunderlich", "M", "92", "Bärlin", "Gerfew", "Pensioner", "Hit and run incident", a07, "Gerd Wunderlich is accused of causing water damage to several floors of an apartment complex because his sink was clogged with a roll of toilet paper and the running tap caused a flood. The insurance company assumes that he knew about the blockage and demands compensation of $10,000. \nStatement from the neighbor: When he isn't at home, his dog is constantly barking. That day I heard nothing at all.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Thomas Pitchman", "M", "36", "San Francesco", "Americän", "Office Worker", "None", a08, "This gentleman is being sued for $400,000 compensation for pain and suffering. From 20 to 25 january 2022, the burglar Doe, John had no way to escape from his house, because the garage door was locked. He was forced to live on cat food and coke for a week. Since that night, the witness has been suffering from severe depression and PTSD.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Karen Prader", "F", "52", "Mündchen", "Gerfew", "Married", "Careless driving", a09, "Mrs. Prader is accused of driving her sports car too fast near a chicken ranch. As a result 120 chickens were frightened and died. The plaintiff demands compensation for the killed chickens.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Ciara Fawn", "F", "22", "Duublon", "Ireländ", "Student", "None", a10, "Ciara Fawn is accused of spraying ´´If he ain´t vegan, let that´´ on Mr. Schweinestaller`s butchers shop. He mentioned that this wasn`t the first time Ciara Fawn tried to prevent his customers from buying at his shop.", ""));
        angeklagte.Add(new AngeklagtenKlasse("Vera Jaansen", "F", "45", "Hämsterdäm", "Etherlands", "Hotel Manager", "None", a11, "Vera Jaansen is accused of stealing her cousin`s earrings. She claims that the earrings she is wearing now are considered as lost since last summer.", ""));

        #region Angeklagte 13
        // 13 ist Erfahrung und Einleitung-Text ist die Einleitung
        angeklagte.Add(new AngeklagtenKlasse("", "", "", "", "", "", "", b00, "", ""));
        #endregion
    }

    /// <summary>
    /// Plays a two-part intro on timers: the credits object for 7 seconds, then the second intro
    /// object for 8 seconds, so the menu music starts about 15 seconds after the call. Because the
    /// method is async void, callers do not wait for it, and an exception after an await does not
    /// reach them.
    /// </summary>
    public async void destroyMusicIntro()
    {
        telbenexIntro.SetActive(false);
        musicCreditsIntro.SetActive(true);
        await Task.Delay(7000);
        musicCreditsIntro.SetActive(false);
        telbenexIntro.SetActive(true);
        await Task.Delay(8000);
        telbenexIntro.SetActive(false);

        // New main menu theme here
        telbenexScreen.SetActive(false);
        menuMusic.Play();
    }


    // Tutorial in Introscreen
    public async void tutorialBefuellen()
    {
        // Reveals the tutorial text one line at a time. Each step rewrites the whole text with one
        // more line added, so the text box always holds the full message so far.
        await Task.Delay(1000);
        chatSound.Play();
        tutorial.text = "Hello and welcome to <b>See you in Court</b>. \n";
        await Task.Delay(3000);
        // Every later step first checks that the intro screen is still active.
        // introScreenMinimiren deactivates it, which stops the reveal at the next check; the first
        // line, at 1 second, is written without a check. The delays add up so the nine steps
        // appear at 1, 4, 7, 11, 16, 19, 21, 24 and 25.5 seconds.
        if (introScreen.activeSelf == true)
        {
            chatSound.Play();
            tutorial.text =
                "Hello and welcome to <b>See you in Court</b>.\n " +
                "I see you already have installed Mooz correctly, wonderful, wonderful.\n";
            await Task.Delay(3000);
            if (introScreen.activeSelf == true)
            {
                chatSound.Play();
                tutorial.text =
                    "Hello and welcome to <b>See you in Court</b>. \n " +
                    "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                    "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n";
                await Task.Delay(3000);
                if (introScreen.activeSelf == true)
                {
                    chatSound.Play();
                    tutorial.text =
                        "Hello and welcome to <b>See you in Court</b>. \n " +
                        "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                        "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                        "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.";
                    await Task.Delay(4000);
                    if (introScreen.activeSelf == true)
                    {
                        chatSound.Play();
                        tutorial.text =
                            "Hello and welcome to <b>See you in Court</b>. \n " +
                            "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                            "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                            "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.\n" +
                            "Once you have a case, you can interact with it to find out more about circumstantial evidence and the like.";
                        await Task.Delay(5000);
                        if (introScreen.activeSelf == true)
                        {
                            chatSound.Play();
                            tutorial.text =
                                "Hello and welcome to <b>See you in Court</b>. \n " +
                                "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                                "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                                "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.\n" +
                                "Once you have a case, you can interact with it to find out more about circumstantial evidence and the like.\n" +
                                "To do this, simply click on the accused, a piece of evidence or the accusation to take a closer look at it. Compare it to what you know and then decide. Guilty, or Not Guilty! ";
                            await Task.Delay(3000);
                            if (introScreen.activeSelf == true)
                            {
                                chatSound.Play();

                                tutorial.text =
                                    "Hello and welcome to <b>See you in Court</b>. \n " +
                                    "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                                    "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                                    "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.\n" +
                                    "Once you have a case, you can interact with it to find out more about circumstantial evidence and the like.\n" +
                                    "To do this, simply click on the accused, a piece of evidence or the accusation to take a closer look at it. Compare it to what you know and then decide. Guilty, or Not Guilty! \n" +
                                    "Since this is your first time here, I have given you relatively pleasant cases.";
                                await Task.Delay(2000);
                                if (introScreen.activeSelf == true)
                                {
                                    chatSound.Play();

                                    tutorial.text =
                                    "Hello and welcome to <b>See you in Court</b>. \n " +
                                    "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                                    "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                                    "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.\n" +
                                    "Once you have a case, you can interact with it to find out more about circumstantial evidence and the like.\n" +
                                    "To do this, simply click on the accused, a piece of evidence or the accusation to take a closer look at it. Compare it to what you know and then decide. Guilty, or Not Guilty!\n" +
                                    "Since this is your first time here, I have given you relatively pleasant cases.\n" +
                                    "Good luck to you.";
                                    await Task.Delay(3000);
                                    if (introScreen.activeSelf == true)
                                    {
                                        chatSound.Play();

                                        tutorial.text =
                                        "Hello and welcome to <b>See you in Court</b>. \n " +
                                        "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                                        "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                                        "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.\n" +
                                        "Once you have a case, you can interact with it to find out more about circumstantial evidence and the like.\n" +
                                        "To do this, simply click on the accused, a piece of evidence or the accusation to take a closer look at it. Compare it to what you know and then decide. Guilty, or Not Guilty!\n" +
                                        "Since this is your first time here, I have given you relatively pleasant cases.\n" +
                                        "Good luck to you.\n " +
                                        "\nAnd do not forget:";
                                        // The last two steps are split so the closing line arrives
                                        // 1.5 seconds after its lead-in.
                                        await Task.Delay(1500);
                                        if (introScreen.activeSelf == true)
                                        {
                                            chatSound.Play();

                                            tutorial.text =
                                            "Hello and welcome to <b>See you in Court</b>. \n " +
                                        "I see you already have installed Mooz correctly, wonderful, wonderful.\n" +
                                        "I had already mentioned this in the e-mail I sent you, but the law requires me to repeat it now.\n" +
                                        "Due to the ongoing pandemic, there is now a complete ban on contact. You as a judge must now judge people through a program called Mooz.\n" +
                                        "Once you have a case, you can interact with it to find out more about circumstantial evidence and the like.\n" +
                                        "To do this, simply click on the accused, a piece of evidence or the accusation to take a closer look at it. Compare it to what you know and then decide. Guilty, or Not Guilty!\n" +
                                        "Since this is your first time here, I have given you relatively pleasant cases.\n" +
                                        "Good luck to you.\n " +
                                        "\nAnd do not forget:\n" +
                                        "Justice never sleeps!";

                                        }

                                    }

                                }

                            }

                        }
                    }

                }
            }

        }
    }


    // Einleitende Chats 
    public async void introChat()
    {
        // Shows the greeting for the defendant on screen, keyed on aktuellerIndex 1 to 12 (records
        // 0 to 11); 0 and any other value do nothing. The chat object appears at once and the
        // greeting text follows after a delay of 2 seconds, or 5 seconds for index 6.
        if (aktuellerIndex == 1)
        {
            // Index 1 plays the chat sound on every call, without the chatSoundIntro check the
            // other cases use.
            GOa0Chat.SetActive(true);
            await Task.Delay(2000);
            a0Chat.text = "Good day, sir.";
            chatSound.Play();
        }
        else if (aktuellerIndex == 2)
        {
            GOa1Chat.SetActive(true);
            await Task.Delay(2000);
            a1Chat.text =
            "Good day to you.";
            // The sound flag is read after the delay, so the reset of chatSoundIntro that
            // Angeklagtenwechsel does right after calling this method is already in effect. A
            // second call for the same defendant, as Verurteilen and spielStarten make, sets the
            // same text but finds the flag already set by the first call.
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }
        }
        else if (aktuellerIndex == 3)
        {
            GOa2Chat.SetActive(true);
            await Task.Delay(2000);
            a2Chat.text = "Good evening, mister.";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }
        }
        else if (aktuellerIndex == 4)
        {
            GOa3Chat.SetActive(true);
            await Task.Delay(2000);
            a3Chat.text = "Good morning, sir.";

            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }
        else if (aktuellerIndex == 5)
        {
            GOa4Chat.SetActive(true);
            await Task.Delay(2000);
            a4Chat.text = "Good evening, I`m sorry but my camera doesn`t seem to work.";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }
        else if (aktuellerIndex == 6)
        {
            GOa5Chat.SetActive(true);
            await Task.Delay(5000);
            a5Chat.text = "Good evening, my darling.";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }
        else if (aktuellerIndex == 7)
        {
            GOa6Chat.SetActive(true);
            await Task.Delay(2000);

            a6Chat.text = "Pleasure to meet you, sir.";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }
        else if (aktuellerIndex == 8)
        {
            GOa7Chat.SetActive(true);
            await Task.Delay(2000);

            a7Chat.text = "Hello, sir!";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }
        }
        else if (aktuellerIndex == 9)
        {
            GOa8Chat.SetActive(true);
            await Task.Delay(2000);
            a8Chat.text = "Good Morning, sir.";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }
        else if (aktuellerIndex == 10)
        {
            GOa9Chat.SetActive(true);
            await Task.Delay(2000);
            a9Chat.text = "Good afternoon, sir!";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }
        else if (aktuellerIndex == 11)
        {
            GOa10Chat.SetActive(true);
            await Task.Delay(2000);
            a10Chat.text = "Hello, Judge!";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }

        }

        else if (aktuellerIndex == 12)
        {
            GOa11Chat.SetActive(true);
            await Task.Delay(2000);
            a11Chat.text = "Dear, Judge!";
            if (chatSoundIntro == false)
            {
                chatSound.Play();
                chatSoundIntro = true;
            }
        }
    }

    // Chat Indizien
    public void chatBot()
    {
        // Replaces the greeting with a reply once evidence has been clicked for this defendant.
        // Each reply repeats the greeting line because it overwrites the whole chat text. Index 10
        // instead waits for both number-sign clicks.
        if (aktuellerIndex == 1 && indizieGeklickt == true)
        {
            a0Chat.text =
                "Good day, sir.\n" +
                "That bit of snow? That shouldn't hurt him at all! It's not like he has award winning plants on his yard. It's just grass.";

            // The replies for index 1 and index 3 also pay the one-point A bonus, limited to once
            // per defendant by punktAGeholt.
            punktAHolen();
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
        else if (aktuellerIndex == 2 && indizieGeklickt == true)
        {
            a1Chat.text =
                "Good day to you.\n" +
                "My son is a car freak.\n";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
        else if (aktuellerIndex == 3 && indizieGeklickt == true)
        {
            a2Chat.text = "Good evening, mister.\nI was working night shift and could not hold it back any longer.";
            punktAHolen();
            if (chatSoundIndiz == false)
            {
                chatSoundIndiz = true;
                chatSound.Play();
            }
        }
        else if (aktuellerIndex == 4 && indizieGeklickt == true)
        {
            a3Chat.text = "Good morning, sir.\nEven if he didn't poison my cats, he deservs being punished!";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }

        }
        else if (aktuellerIndex == 5 && indizieGeklickt == true)
        {

            a4Chat.text = "Good evening, I`m sorry but my camera doesn`t seem to work\nI am a teacher and my students needed those books.";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }

        else if (aktuellerIndex == 6 && indizieGeklickt == true)
        {
            a5Chat.text = "Good evening, my darling. \n";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }

        else if (aktuellerIndex == 7 && indizieGeklickt == true)
        {
            a6Chat.text = "Pleasure to meet you, sir.\nNoooó  monami. Thiis kant be trué!";

            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
        else if (aktuellerIndex == 8 && indizieGeklickt == true)
        {
            a7Chat.text =
                "Hello, sir!\n" +
                "That day I was shopping and my dog was alone.";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
        else if (aktuellerIndex == 9 && indizieGeklickt == true)
        {
            a8Chat.text = "Good Morning, sir.\nThe witness is a thief and broke into my house. He should be charged, not me.";

            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }

        }
        else if (aktuellerIndex == 10 && HuhnNrSchildGeklickt == true && BlitzerNrSchildGeklickt == true)
        {
            // Until both signs are clicked this branch does not match, and since the remaining
            // branches need index 11 or 12, no reply is written at index 10.
            a9Chat.text = "Good afternoon, sir! \nthat is impossible!";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
        else if (aktuellerIndex == 11 && indizieGeklickt == true)
        {
            a10Chat.text = "Hello, Judge! \nHe is the real criminal! I just want to give the animals a chance to enjoy life!";
            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
        else if (aktuellerIndex == 12 && indizieGeklickt == true)
        {
            a11Chat.text = "Dear, Judge! \nNo I bought them 3 years ago, I have evidence!";

            if (chatSoundIndiz == false)
            {
                chatSound.Play();
                chatSoundIndiz = true;
            }
        }
    }

    /// <summary>
    /// Runs every frame. While a run is being timed, it mirrors the current time into zeitMessen,
    /// which endeDerListe only prints.
    /// </summary>
    void Update()
    {

        if (zeitStartErlaubt == true)
        {
            zeitMessen = Time.time;
        }


    }

    /// <summary>
    /// Shows the bribe money and the two thumb choices. huhnNrSchildKlick and blitzerNrSchildKlickt
    /// call it once both signs are clicked and no decision has been made in this run.
    /// </summary>
    public void bestechungsPrompt()
    {
        print("Eigetlich sollte die Bestechung funktionieren");
        bestechungsgeld.SetActive(true);
        daumenHoch.SetActive(true);
        daumenRunter.SetActive(true);
    }
    /// <summary>
    /// Closes the bribe prompt and then announces the next achievement not yet shown, at most one
    /// per call.
    /// </summary>
    public void bestechungsPromptMinimieren()
    {
        bestechungsgeld.SetActive(false);
        daumenHoch.SetActive(false);
        daumenRunter.SetActive(false);
        achievmentPopup();
    }
    /// <summary>
    /// Accepting the bribe costs four points once per defendant, grants the Dirty Deal achievement
    /// and hides the guilty choice, so only the not-guilty choice remains for this case. Example:
    /// at 20 points, accepting leaves 16.
    /// </summary>
    public async void bestechungAnnehmen()
    {
        bestechungAngenommen = true;
        punkteVierVerlieren();
        dirtyDeal.SetActive(true);
        dirtyDealPlatzhalzer.SetActive(false);
        erfolgSound.Play();
        guiltyJudgment.SetActive(false);
        dirtyDealPopup.SetActive(true);
        // dirtydealBool is set before the delay, so the achievmentPopup call in
        // bestechungsPromptMinimieren skips Dirty Deal; this popup is the only one shown for it.
        dirtydealBool = true;
        await Task.Delay(1000);
        dirtyDealPopup.SetActive(false);
        bestechungsPromptMinimieren();
    }
    /// <summary>
    /// Rejecting the bribe pays four points once per defendant and hides the not-guilty choice,
    /// leaving only the guilty verdict for this case.
    /// </summary>
    public void bestechungAblehnen()
    {
        bestechungAbgelehnt = true;
        punkteVierHolen();

        notGuiltyJudgment.SetActive(false);
        bestechungsPromptMinimieren();
    }

    /// <summary>
    /// Hides every chat object. angeklagterwaehlen calls this before introChat turns on the next
    /// defendant's chat, so only one chat is visible at a time.
    /// </summary>
    public void disableChats()
    {
        GOa0Chat.SetActive(false);
        GOa1Chat.SetActive(false);
        GOa2Chat.SetActive(false);
        GOa3Chat.SetActive(false);
        GOa4Chat.SetActive(false);
        GOa5Chat.SetActive(false);
        GOa6Chat.SetActive(false);
        GOa7Chat.SetActive(false);
        GOa8Chat.SetActive(false);
        GOa9Chat.SetActive(false);
        GOa10Chat.SetActive(false);
        GOa11Chat.SetActive(false);
        GOa12Chat.SetActive(false);

    }


    // ANGEKLAGTE
    // Verurteilung Skript
    public async void Verurteilen()
    {
        // A second verdict while the banner of the first is up would count the case again.
        if (guilty.activeSelf || notGuilty.activeSelf)
        {
            return;
        }
        hammerSound.Play();
        guiltySound.Play();
        // Every index from 1 to 12 adds one to Verurteilt and one to either richtigGeloest or
        // falschGeloest. A guilty verdict counts as correct for indexes 2, 4, 5, 6, 7, 10 and 11,
        // and as wrong for 1, 3, 8, 9 and 12.
        if (aktuellerIndex == 1)
        {
            Verurteilt++;
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 2)
        {
            Verurteilt++;
            richtigGeloest++;
            // Verdict points share their guard with evidence points for the same defendant,
            // because the guards are cleared only when Angeklagtenwechsel runs after the verdict.
            // Example: at index 2, if angeklagteUndIndizAbfrage already paid the two-point A
            // bonus, this call adds nothing.
            punkteZweiAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 3)
        {
            Verurteilt++;
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 4)
        {
            Verurteilt++;
            richtigGeloest++;
            punkteZweiAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 5)
        {
            Verurteilt++;
            richtigGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 6)
        {
            Verurteilt++;
            richtigGeloest++;
            punktAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 7)
        {
            Verurteilt++;
            richtigGeloest++;
            punkteZweiAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 8)
        {
            Verurteilt++;
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 9)
        {
            Verurteilt++;
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 10)
        {
            Verurteilt++;
            richtigGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 11)
        {
            Verurteilt++;
            richtigGeloest++;
            punkteZweiAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 12)
        {
            Verurteilt++;
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        // The banner stays up for one second, and the guard at the top rejects any further verdict
        // in that time. The case advances only after the banner is hidden.
        guilty.SetActive(true);
        await Task.Delay(1000);
        guilty.SetActive(false);
        // Angeklagtenwechsel advances to the next defendant and already runs introChat and all
        // five achievement checks. The calls after it repeat those checks on the same counters and
        // set the same greeting.
        Angeklagtenwechsel();
        urteilPromptMinimieren();
        introChat();
        theGoldenJudgeAbfrage();
        yourFiredAbfrage();
        theInnocentAbfrage();
        madManAbfrage();
        theComplitionistAbfrage();
        // Both verdict choices come back for the next case, undoing whichever one a bribe decision
        // hid.
        guiltyJudgment.SetActive(true);
        notGuiltyJudgment.SetActive(true);
    }

    // Begnadigungs Skript
    public async void Begnadigen()
    {
        // A second verdict while the banner of the first is up would count the case again.
        if (guilty.activeSelf || notGuilty.activeSelf)
        {
            return;
        }
        // Scoring mirrors Verurteilen. Not guilty counts as correct for indexes 1, 3, 8, 9 and 12
        // and as wrong for 2, 4, 5, 7, 10 and 11; index 6 is handled after this chain.
        notGuiltySound.Play();
        if (aktuellerIndex == 1)
        {
            richtigGeloest++;
            punktBHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 2)
        {
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 3)
        {
            richtigGeloest++;
            punkteZweiAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 4)
        {
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 5)
        {
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 7)
        {
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 8)
        {
            richtigGeloest++;
            punkteZweiBHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 9)
        {
            richtigGeloest++;
            punkteZweiBHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 10)
        {
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 11)
        {
            falschGeloest++;
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        if (aktuellerIndex == 12)
        {
            richtigGeloest++;
            punkteZweiAHolen();
            print("Aktuelle Punkte: " + punkte);
            print("Aktuelle Richtig: " + richtigGeloest);
            print("Aktuelle Falsch: " + falschGeloest);
        }
        // Index 6 counts as wrong for the score but grants Good Cookie the first time, using
        // omiErfolg as its notice instead of the popup chain. This branch does not play the hammer
        // sound that the other cases play below.
        if (aktuellerIndex == 6)
        {
            if (omiErfolgBool == false)
            {
                omiErfolg.SetActive(true);
                goodCookie.SetActive(true);
                goodCookiePlatzhalter.SetActive(false);
                erfolgSound.Play();
                omiErfolgBool = true;
            }
            falschGeloest++;
            notGuilty.SetActive(true);
            await Task.Delay(1000);
            notGuilty.SetActive(false);
            omiErfolg.SetActive(false);
        }
        else
        {
            hammerSound.Play();
            notGuilty.SetActive(true);
            await Task.Delay(1000);
            notGuilty.SetActive(false);
        }
        // Begnadigt counts every not-guilty verdict, whichever branch ran above.
        Begnadigt++;
        Angeklagtenwechsel();
        urteilPromptMinimieren();
        theGoldenJudgeAbfrage();
        yourFiredAbfrage();
        theInnocentAbfrage();
        madManAbfrage();
        theComplitionistAbfrage();
        guiltyJudgment.SetActive(true);
        notGuiltyJudgment.SetActive(true);
        print("Aktuell Begnadigt" + Begnadigt);

    }

    public void Angeklagtenwechsel()
    {

        // Old evidence is hidden and the per-defendant point guards are cleared first, so nothing
        // from the previous case stays clickable or keeps its paid state.
        indiziendeaktivieren();
        // The three image updates and accusationAktuell read aktuellerIndex before
        // angeklagterwaehlen increments it. They therefore draw the record the cursor names, and
        // then the cursor moves one ahead. Example: at 3 they draw record 3, the cursor becomes 4,
        // and indizienAktivieren then shows the evidence for index 4.
        changeImage();
        changeAccusationAngeklagteImage();
        changeBackgroundImage();

        accusationAktuell();
        angeklagterwaehlen();
        indizienAktivieren();
        introChat();
        // The sound flags are cleared after introChat has started, which still works because
        // introChat reads its flag only after its delay.
        chatSoundIntro = false;
        chatSoundIndiz = false;
        chatSoundInteraktion = false;
        guiltyJudgment.SetActive(true);
        guiltyJudgment.SetActive(true);

        theGoldenJudgeAbfrage();
        yourFiredAbfrage();
        theInnocentAbfrage();
        madManAbfrage();
        theComplitionistAbfrage();
    }


    /// <summary>
    /// Indexes the array without a bounds check. aktuellerIndex stays within 0 to 12 because
    /// angeklagterwaehlen stops at angeklagte.Count - 1.
    /// </summary>
    private void changeImage()
    {
        randomImage.sprite = angeklagteImages[aktuellerIndex];
    }
    private void changeAccusationAngeklagteImage()
    {
        randomAccusationAngeklagteImage.sprite = angeklagteImages[aktuellerIndex];
    }
    private void changeBackgroundImage()
    {
        randomBackgroundImage.sprite = backgroundImage[aktuellerIndex];
    }

    /// <summary>
    /// Advances the cursor while it is below the last list index, which is 12 with 13 records. At
    /// 12 it keeps the value and switches to the end screen instead. Example: the verdict on record
    /// 11 is given at cursor 12, Angeklagtenwechsel draws record 12 (the blank entry), and this
    /// method ends the game.
    /// </summary>
    private void angeklagterwaehlen()
    {

        // Startbildschirm
        // 12 = das letzte Bild
        if (aktuellerIndex < (angeklagte.Count - 1))
        {
            aktuellerIndex++;
        }
        // Endbildschrim
        else
        {
            // The end screen replaces the portrait with b00 at normal scale. After endeDerListe
            // returns, it overwrites the chat text and fills the score board.
            randomImage.sprite = b00;
            randomImage.transform.localScale = new Vector2(1, 1);

            endeDerListe();
            print("Das Ende der Liste wurde erreicht");
            aChat.text = "All cases have been solved!";
            // The 42 in this text is the same total that theComplitionistAbfrage requires.
            punkteTafel.text = "You have reached " + punkte + " out of 42 possible Points!";
        }
        // Runs for both branches. The preview strip shows the cases from the new cursor onward,
        // indizieGeklickt is cleared so the next chatBot reply needs a fresh evidence click, and
        // all chats are hidden before introChat shows the new one.
        angeklagtenVorschauFun();
        indizieGeklickt = false;
        disableChats();

        theGoldenJudgeAbfrage();
        yourFiredAbfrage();
        theInnocentAbfrage();
        madManAbfrage();
        theComplitionistAbfrage();
    }

    /// <summary>
    /// Acts as a toggle. The window always moves to its open position first; if it was already
    /// open, minimizeCircumstantial then moves it off-screen again, so a second click closes it and
    /// the notes sound plays twice.
    /// </summary>
    public void circumstancialOeffnen()
    {
        notizenSound.Play();
        circumstancial.transform.position = new Vector2(1600, 550);
        if (circumstancialOffen)
        {
            minimizeCircumstantial();
            circumstancialOffen = false;
        }
        else
        {
            circumstancialOffen = true;
        }
    }
    /// <summary>
    /// The same toggle as circumstancialOeffnen, for the accusation window at its own open
    /// position.
    /// </summary>
    public void accusationOeffnen()
    {
        notizenSound.Play();
        accusation.transform.position = new Vector2(350, 550);
        if (accusationOffen)
        {
            minimizeAccusation();
            accusationOffen = false;
        }
        else
        {
            accusationOffen = true;
        }
    }
    /// <summary>
    /// Moves the window off-screen and marks it closed. urteilPromptMinimieren also calls this
    /// after every verdict.
    /// </summary>
    public void minimizeAccusation()
    {
        notizenSound.Play();
        accusation.transform.position = new Vector2(-550, -1050);
        accusationOffen = false;
    }
    public void minimizeCircumstantial()
    {
        notizenSound.Play();
        circumstancial.transform.position = new Vector2(550, -1050);
        circumstancialOffen = false;
    }

    /// <summary>
    /// Moves the startup screen off-screen; the object itself stays active.
    /// </summary>
    public void startupScreenMinimize()
    {
        startupScreen.transform.position = new Vector2(1000, -1000);
        print("Der connect Button wurde gedrückt!");
    }

    /// <summary>
    /// Copies the record at aktuellerIndex into the accusation texts. The index must be between 0
    /// and 12, which holds because Angeklagtenwechsel calls this before angeklagterwaehlen moves
    /// the cursor, and the cursor never passes 12.
    /// </summary>
    private void accusationAktuell()
    {
        aName.text = angeklagte[aktuellerIndex].name;
        aSex.text = angeklagte[aktuellerIndex].sex;
        aAge.text = angeklagte[aktuellerIndex].age;
        aResidence.text = angeklagte[aktuellerIndex].residence;
        aNationality.text = angeklagte[aktuellerIndex].nationality;
        aOther.text = angeklagte[aktuellerIndex].other;
        aPreviousOffenses.text = angeklagte[aktuellerIndex].previousOffenses;
        aAnklage.text = angeklagte[aktuellerIndex].anklage;
        aChat.text = angeklagte[aktuellerIndex].chat;

    }


    private void endeDerListe()
    {
        // Hiding these buttons ends case handling; startbildschirmAufrufen shows them again.
        accusationButton.SetActive(false);
        circumstancialButton.SetActive(false);
        hammerButton.SetActive(false);
        beurteilungsScreen.transform.position = new Vector2(950, 550);
        // Wenn Indizie ein Timer befindet, wird dieser hier ausgeschalten
        spielMusic.Stop();
        menuMusic.Play();
        // zeitAbfrage must run before the comparison, because zeitUnterschied holds the previous
        // run's value until then. Example: a run started at Time.time 12.0 and ending at 40.5
        // gives 28.5 seconds, which is under 30, so Speed Run is granted.
        zeitAbfrage();

        if (zeitUnterschied < 30)
        {
            print("Speedrun sollte aktiviert sein");
            speedRun.SetActive(true);
            speedRunPlatzhalter.SetActive(false);
            erfolgSound.Play();

            achievmentPopup();
        }
        print("ZeitMessen " + zeitMessen);
        print(" zeitUnterschied" + zeitUnterschied);
        print("zeitDieseRunde" + zeitDieseRunde);

        // Stops Update from copying the time into zeitMessen.
        zeitStartErlaubt = false;
        // Abfrage andere


        theGoldenJudgeAbfrage();
        yourFiredAbfrage();
        theInnocentAbfrage();
        madManAbfrage();
        theComplitionistAbfrage();
    }


    /// <summary>
    /// Elapsed seconds since spielStarten stored Time.time in zeitDieseRunde.
    /// </summary>
    public void zeitAbfrage()
    {
        zeitUnterschied = Time.time - zeitDieseRunde;
    }

    /// <summary>
    /// The achievement checks are equality tests on counters that only grow during a run. They fire
    /// on the call where the value reaches 12 and again on every later call while it stays 12, each
    /// time turning the object on and playing the success sound. achievmentPopup's own flags keep
    /// the popup to one showing.
    /// </summary>
    public void yourFiredAbfrage()
    {
        if (falschGeloest == 12)
        {
            youreFired.SetActive(true);
            youreFiredPlatzhalter.SetActive(false);
            erfolgSound.Play();

            achievmentPopup();
        }
    }

    /// <summary>
    /// The same equality pattern on the guilty count, which needs all twelve verdicts of the run to
    /// be guilty.
    /// </summary>
    public void madManAbfrage()
    {
        if (Verurteilt == 12)
        {
            madMan.SetActive(true);
            madManPlatzhalter.SetActive(false);
            erfolgSound.Play();

            achievmentPopup();
        }
    }

    /// <summary>
    /// The same pattern on the not-guilty count, which needs all twelve verdicts to be not guilty.
    /// </summary>
    public void theInnocentAbfrage()
    {
        if (Begnadigt == 12)
        {
            theInnocent.SetActive(true);
            theInnocentPlatzhalter.SetActive(false);
            erfolgSound.Play();

            achievmentPopup();
        }
    }
    /// <summary>
    /// Requires exactly 42 points plus nine other achievement objects to be active. Achievement
    /// objects are deactivated only in Start, so those earned in earlier runs of the same session
    /// still count here, while the points must come from the current run.
    /// </summary>
    public void theComplitionistAbfrage()
    {
        if (punkte == 42)
        {
            if (dirtyDeal.activeSelf == true)
            {
                if (goodCookie.activeSelf == true)
                {
                    if (roadKill.activeSelf == true)
                    {
                        if (speedRun.activeSelf == true)
                        {
                            if (theGoldenJudge.activeSelf == true)
                            {
                                if (theInnocent.activeSelf == true)
                                {
                                    if (madMan.activeSelf == true)
                                    {
                                        if (timeTraveler.activeSelf == true)
                                        {
                                            if (youreFired.activeSelf == true)
                                            {
                                                theComplitionist.SetActive(true);
                                                theComplitionistPlatzhalter.SetActive(false);
                                                erfolgSound.Play();

                                                achievmentPopup();
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

            }
        }
    }


    /// <summary>
    /// The same equality pattern on the correct count, which needs all twelve verdicts to be
    /// correct.
    /// </summary>
    public void theGoldenJudgeAbfrage()
    {
        if (richtigGeloest == 12)
        {
            theGoldenJudge.SetActive(true);
            theGoldenJudgePlatzhalter.SetActive(false);
            erfolgSound.Play();

            achievmentPopup();
        }
    }
    /// <summary>
    /// Starts a run from the intro screen. Angeklagtenwechsel draws the record the cursor names (0
    /// on a fresh start or after startbildschirmAufrufen) and advances the cursor to 1.
    /// </summary>
    public void spielStarten()
    {
        disableChats();
        //Startbildschirm verschwindet
        startScreen.transform.position = new Vector2(1500, -1050);
        // Wenn Indizie ein Timer befindet, wird der jetzt aufgerufen
        Angeklagtenwechsel();
        // Angeklagtenwechsel has already run indizienAktivieren and introChat; calling them again
        // shows the same evidence and greeting.
        indizienAktivieren();
        menuMusic.Stop();
        spielMusic.Play();
        HuhnNrSchildGeklickt = false;
        BlitzerNrSchildGeklickt = false;
        introChat();
        buttonSound.Play();
        // These counters are reset after Angeklagtenwechsel, so its achievement checks still see
        // the previous run's counts. punkte is not reset here but in startbildschirmAufrufen.
        richtigGeloest = 0;
        falschGeloest = 0;
        Verurteilt = 0;
        Begnadigt = 0;

        // Starts the timer that zeitAbfrage reads at the end of the list.
        zeitDieseRunde = Time.time;
        zeitStartErlaubt = true;
        guiltyJudgment.SetActive(true);
        notGuiltyJudgment.SetActive(true);
        bestechungAbgelehnt = false;
        bestechungAngenommen = false;
    }

    /// <summary>
    /// The screens in these methods are opened and closed by moving them to a centre position or
    /// far off-screen; they stay active throughout.
    /// </summary>
    public void AchievmentsOeffnen()
    {
        achievmentScreen.transform.position = new Vector2(960, 540);
        buttonSound.Play();
    }
    public void achievmentScreenMinimieren()
    {
        achievmentScreen.transform.position = new Vector2(-1500, 1500);
    }
    public void creditScreenOeffnen()
    {
        creditScreen.transform.position = new Vector2(960, 540);
        buttonSound.Play();
    }
    public void creditScreenSchliessen()
    {
        creditScreen.transform.position = new Vector2(0, 1800);
        buttonSound.Play();
    }

    public void spielSchliessen()
    {
        Application.Quit();
    }
    /// <summary>
    /// Brings the verdict prompt into view. After each verdict, urteilPromptMinimieren moves it
    /// away again.
    /// </summary>
    public void urteilFaellen()
    {
        urteilsPrompt.transform.position = new Vector2(1600, 150);
        hammerSound.Play();
    }

    /// <summary>
    /// Closes the verdict prompt and both notes windows. Each minimize plays the notes sound, so
    /// this method plays three sounds.
    /// </summary>
    public void urteilPromptMinimieren()
    {
        urteilsPrompt.transform.position = new Vector2(-750, -1050);
        minimizeCircumstantial();
        minimizeAccusation();
        buttonSound.Play();
    }

    /// <summary>
    /// Returns to the start screen and resets the run state that spielStarten leaves alone: the
    /// cursor, the score, the case buttons hidden by endeDerListe, and the run-wide guards for car,
    /// contract, prints and spray. Achievement objects and their popup flags are kept.
    /// </summary>
    public void startbildschirmAufrufen()
    {
        achievmentScreen.transform.position = new Vector2(1500, -3000);
        startScreen.transform.position = new Vector2(950, 550);
        beurteilungsScreen.transform.position = new Vector2(1500, -1550);
        Verurteilt = 0;
        Begnadigt = 0;
        aktuellerIndex = 0;
        punkte = 0;

        accusationButton.SetActive(true);
        circumstancialButton.SetActive(true);
        hammerButton.SetActive(true);

        punkteGeholtCar = false;
        punkteGeholtContract = false;
        punkteGeholtPrints = false;
        punkteGeholtSpray = false;
        buttonSound.Play();

        guiltyJudgment.SetActive(true);
        notGuiltyJudgment.SetActive(true);
    }
    public void introScreenAufrufen()
    {
        // The screen must be active before tutorialBefuellen starts, because each of its later
        // steps stops once introScreen is inactive.
        introScreen.SetActive(true);
        introScreen.transform.position = new Vector2(960, 540);
        tutorialBefuellen();
        buttonSound.Play();
    }

    /// <summary>
    /// Deactivating the intro screen at the end of this method stops any tutorial reveal that is
    /// still waiting, while spielStarten begins the run.
    /// </summary>
    public void introScreenMinimiren()
    {
        introScreen.transform.position = new Vector2(2000, -1550);
        spielStarten();
        buttonSound.Play();
        introScreen.SetActive(false);
    }

    /// <summary>
    /// Fills seven preview slots with the portrait at the cursor and the six after it. Because the
    /// cursor is one ahead of the displayed record, the first slot shows the next defendant. Any
    /// slot whose index passes angeklagte.Count - 1 (12 here) gets platzhalter. Example: at cursor
    /// 9, slots one to four show portraits 9 to 12 and slots five to seven show the placeholder.
    /// </summary>
    public void angeklagtenVorschauFun()

    {
        //Vorschau Angeklagte
        angeklagtenVorschauIndex = aktuellerIndex;
        //Erste Angeklagte
        if (angeklagtenVorschauIndex <= (angeklagte.Count - 1))
        {

            // angeklagte.Count bounds an index into angeklagteImages. This holds only while both
            // have 13 entries, so a new record needs a matching portrait slot.
            angeklatenVorschau1.sprite = angeklagteImages[angeklagtenVorschauIndex];


        }
        else
        {
            angeklatenVorschau1.sprite = platzhalter;
        }

        if ((angeklagtenVorschauIndex + 1) <= (angeklagte.Count - 1))
        {
            angeklatenVorschau2.sprite = angeklagteImages[angeklagtenVorschauIndex + 1];

        }
        else
        {
            angeklatenVorschau2.sprite = platzhalter;
        }

        //Dritte Angeklagte

        if ((angeklagtenVorschauIndex + 2) <= (angeklagte.Count - 1))
        {
            angeklatenVorschau3.sprite = angeklagteImages[angeklagtenVorschauIndex + 2];


        }
        else
        {
            angeklatenVorschau3.sprite = platzhalter;
        }

        // 4.Angeklagte

        if ((angeklagtenVorschauIndex + 3) <= (angeklagte.Count - 1))
        {
            angeklatenVorschau4.sprite = angeklagteImages[angeklagtenVorschauIndex + 3];


        }
        else
        {
            angeklatenVorschau4.sprite = platzhalter;
        }

        // 5.Angeklagte

        if ((angeklagtenVorschauIndex + 4) <= (angeklagte.Count - 1))
        {
            angeklatenVorschau5.sprite = angeklagteImages[angeklagtenVorschauIndex + 4];


        }
        else
        {
            angeklatenVorschau5.sprite = platzhalter;
        }

        // 6.Angeklagte

        if ((angeklagtenVorschauIndex + 5) <= (angeklagte.Count - 1))
        {
            angeklatenVorschau6.sprite = angeklagteImages[angeklagtenVorschauIndex + 5];

        }
        else
        {
            angeklatenVorschau6.sprite = platzhalter;
        }

        // 7.Angeklagte

        if ((angeklagtenVorschauIndex + 6) <= (angeklagte.Count - 1))
        {
            angeklatenVorschau7.sprite = angeklagteImages[angeklagtenVorschauIndex + 6];

        }
        else
        {
            angeklatenVorschau7.sprite = platzhalter;
        }

    }




    // Indizien
    public void indizieWurdeGeklickt()
    {
        // Marks evidence as seen and asks chatBot for the reply. indizMaximieren ends with this
        // call, so every enlarge or shrink through it counts as an evidence click.
        indizieGeklickt = true;
        chatBot();
    }

    /// <summary>
    /// Hides every evidence object and resets the per-defendant point guards and the complaint
    /// counter, and clears indizMaximiert. The A/B pair flags are not reset.
    /// </summary>
    public void indiziendeaktivieren()
    {
        indizBlurredImage.SetActive(false);
        indizComplaint.SetActive(false);
        indizDog.SetActive(false);
        indizViper.SetActive(false);
        indizContract.SetActive(false);
        indizLetter.SetActive(false);
        indizPass.SetActive(false);
        indizCatPoo.SetActive(false);
        indizTrash.SetActive(false);
        indizCatFood.SetActive(false);
        indizPsychologicalReport.SetActive(false);
        indizBildHuehner.SetActive(false);
        indizBlitzer.SetActive(false);
        indizSpray.SetActive(false);
        indizPrints.SetActive(false);
        indizOhrringe.SetActive(false);
        indizFamilienFoto.SetActive(false);
        // The interaction buttons are hidden too; indizienAktivieren turns the first one on again
        // only for index 2.
        buttonMitAngeklagtemInteragieren.SetActive(false);
        buttonNotMitAngeklagtemInteragieren.SetActive(false);
        indizQuittung.SetActive(false);
        // Variablen für Indizien auf false setzen
        punkteZweiAGeholt = false;
        punktAGeholt = false;
        punkteZweiAGeholt = false;
        punkteZweiBGeholt = false;
        punkteDreiGeholt = false;
        punkteVierGeholt = false;
        punkteVierVerloren = false;

        punktAGeholt = false;
        punktBGeholt = false;
        punktCGeholt = false;

        omiCounter = 0;
        indizMaximiert = false;
    }

    public void indizienAktivieren()
    {
        // Shows the evidence for the displayed record. The branch index is one above the record
        // number, so index 1 shows the evidence for record 0. The index 2 branch is the only one
        // that also turns on the interaction button; 0 and values above 12 show nothing.
        if (aktuellerIndex == 1)
        {
            indizBlurredImage.SetActive(true);


        }
        else if (aktuellerIndex == 2)
        {
            indizViper.SetActive(true);
            indizContract.SetActive(true);
            buttonMitAngeklagtemInteragieren.SetActive(true);
        }
        else if (aktuellerIndex == 3)
        {
            indizLetter.SetActive(true);

        }
        else if (aktuellerIndex == 4)
        {
            indizCatPoo.SetActive(true);
            indizTrash.SetActive(true);
        }
        else if (aktuellerIndex == 5)
        {
            indizQuittung.SetActive(true);

        }
        else if (aktuellerIndex == 6)
        {
            indizComplaint.SetActive(true);
        }
        else if (aktuellerIndex == 7)
        {
            indizPass.SetActive(true);

        }
        else if (aktuellerIndex == 8)
        {
            indizDog.SetActive(true);
        }
        else if (aktuellerIndex == 9)
        {
            indizCatFood.SetActive(true);
            indizPsychologicalReport.SetActive(true);
        }
        else if (aktuellerIndex == 10)
        {
            indizBildHuehner.SetActive(true);
            indizBlitzer.SetActive(true);
        }
        else if (aktuellerIndex == 11)
        {
            indizPrints.SetActive(true);
            indizSpray.SetActive(true);

        }
        else if (aktuellerIndex == 12)
        {
            indizOhrringe.SetActive(true);
            indizFamilienFoto.SetActive(true);

        }


    }

    /// <summary>
    /// Clicking the birth year pays the one-point A bonus and the two-point A bonus, each once per
    /// defendant, and grants Time Traveler. Example: starting the case at 10 points, the first
    /// click brings the score to 13 and a second click adds nothing, though the success sound plays
    /// again.
    /// </summary>
    public void geburtsjahrGeklickt()
    {
        schaltjahr = true;
        punktAHolen();
        punkteZweiAHolen();

        timeTraveler.SetActive(true);
        timeTravelerPlatzhalter.SetActive(false);
        erfolgSound.Play();

        achievmentPopup();
    }

    /// <summary>
    /// Shared toggle for evidence objects that appear alone. Each block checks one object. When
    /// indizMaximiert is false and the object is active, it doubles the scale and moves the object
    /// to a centre position; when the flag is true, it restores scale 1 and the object's side
    /// position. Normally only one block matches, because only the current defendant's evidence is
    /// active, and the shared flag is what makes a second click shrink what the first enlarged.
    /// </summary>
    public void indizMaximieren()
    {
        buttonSound.Play();

        if (indizMaximiert == false && indizBlurredImage.activeSelf == true)
        {

            indizBlurredImage.transform.localScale = new Vector2(2, 2);
            indizBlurredImage.transform.position = new Vector2(700, 500);
            indizMaximiert = true;

            // The blurred image pays the A point only when enlarged, once per defendant.
            punktAHolen();

        }
        else if (indizMaximiert == true && indizBlurredImage.activeSelf == true)
        {
            indizBlurredImage.transform.localScale = new Vector2(1, 1);
            indizBlurredImage.transform.position = new Vector2(1600, 550);

            indizMaximiert = false;


        }


        if (indizMaximiert == false && indizLetter.activeSelf == true)
        {

            indizLetter.transform.localScale = new Vector2(2, 2);
            indizLetter.transform.position = new Vector2(700, 550);
            indizMaximiert = true;

            punktAHolen();

        }
        else if (indizMaximiert == true && indizLetter.activeSelf == true)
        {
            indizLetter.transform.localScale = new Vector2(1, 1);
            indizLetter.transform.position = new Vector2(1600, 550);

            indizMaximiert = false;


        }


        if (indizMaximiert == false && indizComplaint.activeSelf == true)
        {

            indizComplaint.transform.localScale = new Vector2(2, 2);
            indizComplaint.transform.position = new Vector2(700, 500);
            indizMaximiert = true;
            // The complaint pays only on its second enlargement. The first open sets omiCounter to
            // 1 and pays nothing; closing and reopening sets it to 2 and pays two points; later
            // opens pay nothing.
            omiCounter++;
            if (omiCounter == 2)
            {
                punkteZweiAHolen();
            }


        }
        else if (indizMaximiert == true && indizComplaint.activeSelf == true)
        {
            indizComplaint.transform.localScale = new Vector2(1, 1);
            indizComplaint.transform.position = new Vector2(1600, 550);

            indizMaximiert = false;


        }



        // The pass toggles in and out without paying any points.
        if (indizMaximiert == false && indizPass.activeSelf == true)
        {

            indizPass.transform.localScale = new Vector2(2, 2);
            indizPass.transform.position = new Vector2(700, 500);
            indizMaximiert = true;


        }
        else if (indizMaximiert == true && indizPass.activeSelf == true)
        {
            indizPass.transform.localScale = new Vector2(1, 1);
            indizPass.transform.position = new Vector2(1670, 500);

            indizMaximiert = false;


        }


        // The dog pays both the two-point and the one-point A bonus when enlarged.
        if (indizMaximiert == false && indizDog.activeSelf == true)
        {

            indizDog.transform.localScale = new Vector2(2, 2);
            indizDog.transform.position = new Vector2(700, 500);
            indizMaximiert = true;

            punkteZweiAHolen();
            punktAHolen();
        }
        else if (indizMaximiert == true && indizDog.activeSelf == true)
        {
            indizDog.transform.localScale = new Vector2(1, 1);
            indizDog.transform.position = new Vector2(1600, 550);

            indizMaximiert = false;


        }

        else if (indizMaximiert == true && indizFamilienFoto.activeSelf == true)
        {
            // This branch is reached only when the dog is not active and the flag is true, the
            // state indizFamilienfotohMax leaves. It shrinks the family photo back and pays the A
            // point.
            indizFamilienFoto.transform.localScale = new Vector2(1, 1);
            indizFamilienFoto.transform.position = new Vector2(1600, 700);

            indizMaximiert = false;
            punktAHolen();
        }


        // The receipt pays the A point when enlarged, once per defendant.
        if (indizMaximiert == false && indizQuittung.activeSelf == true)
        {

            indizQuittung.transform.localScale = new Vector2(2, 2);
            indizQuittung.transform.position = new Vector2(700, 500);
            indizMaximiert = true;
            punktAHolen();

        }
        else if (indizMaximiert == true && indizQuittung.activeSelf == true)
        {
            indizQuittung.transform.localScale = new Vector2(1, 1);
            indizQuittung.transform.position = new Vector2(1600, 550);

            indizMaximiert = false;


        }
        // Every call ends with a chatBot reply check, whether the click enlarged or shrank an
        // object.
        indizieWurdeGeklickt();
    }


    /// <summary>
    /// The paired evidence handlers share one pattern, in which indizACar and indizBContract say
    /// which of the two objects is enlarged. Clicking the car while the contract is enlarged swaps
    /// them; clicking it while neither is enlarged enlarges it; clicking it again shrinks it.
    /// Example: with neither open, click car (car large, A true), then contract (car shrinks,
    /// contract large, B true, A false), then contract again (contract shrinks, B false).
    /// </summary>
    public void indizCarMax()
    {
        buttonSound.Play();
        if (indizBContract == true && indizACar == false)
        {
            indizContract.transform.localScale = new Vector2(1, 1);
            indizContract.transform.position = new Vector2(1600, 300);

            indizViper.transform.localScale = new Vector2(2, 2);
            indizViper.transform.position = new Vector2(700, 500);
            // The car point has two guards: punktBGeholt, cleared per defendant, and
            // punkteGeholtCar, which only startbildschirmAufrufen clears. So the car pays at most
            // once between two calls of startbildschirmAufrufen.
            if (punkteGeholtCar == false)
            {
                punktBHolen();
            }
            indizMaximiert = true;
            punkteGeholtCar = true;
            indizACar = true;
            indizBContract = false;
        }

        else if (indizViper.activeSelf == true && indizACar == false && indizBContract == false)
        {
            indizViper.transform.localScale = new Vector2(2, 2);
            indizViper.transform.position = new Vector2(700, 700);
            if (punkteGeholtCar == false)
            {
                punktBHolen();
            }
            punkteGeholtCar = true;
            indizMaximiert = true;
            indizACar = true;

        }

        else if (indizViper.activeSelf == true && indizACar == true && indizBContract == false)
        {
            indizViper.transform.localScale = new Vector2(1, 1);
            indizViper.transform.position = new Vector2(1600, 700);

            indizMaximiert = false;

            indizACar = false;



        }


    }

    /// <summary>
    /// Mirror of indizCarMax for the contract. It pays the one-point A bonus, also guarded by
    /// punkteGeholtContract.
    /// </summary>
    public void indizContractMax()
    {
        buttonSound.Play();
        if (indizACar == true && indizBContract == false)
        {
            indizViper.transform.localScale = new Vector2(1, 1);
            indizViper.transform.position = new Vector2(1600, 700);

            indizContract.transform.localScale = new Vector2(2, 2);
            indizContract.transform.position = new Vector2(700, 300);
            if (punkteGeholtContract == false)
            {
                punktAHolen();
            }
            punkteGeholtContract = true;
            indizMaximiert = true;
            indizBContract = true;

            indizACar = false;
        }

        else if (indizContract.activeSelf == true && indizACar == false && indizBContract == false)
        {
            indizContract.transform.localScale = new Vector2(2, 2);
            indizContract.transform.position = new Vector2(700, 300);
            if (punkteGeholtContract == false)
            {
                punktAHolen();
            }
            punkteGeholtContract = true;
            indizMaximiert = true;
            indizBContract = true;

        }

        else if (indizContract.activeSelf == true && indizBContract == true && indizACar == false)
        {
            indizContract.transform.localScale = new Vector2(1, 1);
            indizContract.transform.position = new Vector2(1600, 300);

            indizMaximiert = false;

            indizBContract = false;



        }
    }

    /// <summary>
    /// The same swap pattern for spray and prints. The spray pays the B point and the prints pay
    /// the A point, each also guarded by a flag that only startbildschirmAufrufen clears.
    /// </summary>
    public void indizSprayMax()
    {
        buttonSound.Play();
        if (indizBPrints == true && indizASpray == false)
        {
            indizPrints.transform.localScale = new Vector2(1, 1);
            indizPrints.transform.position = new Vector2(1600, 300);

            indizSpray.transform.localScale = new Vector2(2, 2);
            indizSpray.transform.position = new Vector2(700, 600);
            if (punkteGeholtSpray == false)
            {
                punktBHolen();
            }
            indizMaximiert = true;
            punkteGeholtSpray = true;
            indizASpray = true;
            indizBPrints = false;
        }

        else if (indizSpray.activeSelf == true && indizASpray == false && indizBPrints == false)
        {
            indizSpray.transform.localScale = new Vector2(2, 2);
            indizSpray.transform.position = new Vector2(700, 600);
            if (punkteGeholtSpray == false)
            {
                punktBHolen();
            }
            punkteGeholtSpray = true;
            indizMaximiert = true;
            indizASpray = true;

        }

        else if (indizSpray.activeSelf == true && indizASpray == true && indizBPrints == false)
        {
            indizSpray.transform.localScale = new Vector2(1, 1);
            indizSpray.transform.position = new Vector2(1550, 700);

            indizMaximiert = false;

            indizASpray = false;



        }
    }

    /// <summary>
    /// Mirror of indizSprayMax for the prints, guarded by punkteGeholtPrints.
    /// </summary>
    public void indizPrintstMax()
    {
        buttonSound.Play();
        if (indizASpray == true && indizBPrints == false)
        {
            indizSpray.transform.localScale = new Vector2(1, 1);
            indizSpray.transform.position = new Vector2(1600, 700);

            indizPrints.transform.localScale = new Vector2(2, 2);
            indizPrints.transform.position = new Vector2(700, 300);
            if (punkteGeholtPrints == false)
            {
                punktAHolen();
            }
            punkteGeholtPrints = true;
            indizMaximiert = true;
            indizBPrints = true;
            indizASpray = false;
        }

        else if (indizPrints.activeSelf == true && indizASpray == false && indizBPrints == false)
        {
            indizPrints.transform.localScale = new Vector2(2, 2);
            indizPrints.transform.position = new Vector2(700, 300);
            if (punkteGeholtPrints == false)
            {
                punktAHolen();
            }
            punkteGeholtPrints = true;
            indizMaximiert = true;
            indizBPrints = true;

        }

        else if (indizPrints.activeSelf == true && indizBPrints == true && indizASpray == false)
        {
            indizPrints.transform.localScale = new Vector2(1, 1);
            indizPrints.transform.position = new Vector2(1600, 300);

            indizMaximiert = false;

            indizBPrints = false;



        }
    }


    /// <summary>
    /// The same swap pattern for indizCatPoo and indizTrash, without any points.
    /// </summary>
    public void indizCatPooMax()
    {
        buttonSound.Play();

        if (indizBTrash == true && indizACat == false)
        {
            indizTrash.transform.localScale = new Vector2(1, 1);
            indizTrash.transform.position = new Vector2(1650, 700);

            indizCatPoo.transform.localScale = new Vector2(2, 2);
            indizCatPoo.transform.position = new Vector2(700, 300);
            indizMaximiert = true;
            indizACat = true;
            indizBTrash = false;
        }

        else if (indizCatPoo.activeSelf == true && indizACat == false && indizBTrash == false)
        {
            indizCatPoo.transform.localScale = new Vector2(2, 2);
            indizCatPoo.transform.position = new Vector2(700, 300);
            indizMaximiert = true;
            indizACat = true;

        }

        else if (indizCatPoo.activeSelf == true && indizACat == true && indizBTrash == false)
        {
            indizCatPoo.transform.localScale = new Vector2(1, 1);
            indizCatPoo.transform.position = new Vector2(1650, 300);

            indizMaximiert = false;

            indizACat = false;



        }

    }

    public void indizTrashMax()
    {
        buttonSound.Play();

        if (indizACat == true && indizBTrash == false)
        {
            indizCatPoo.transform.localScale = new Vector2(1, 1);
            indizCatPoo.transform.position = new Vector2(1650, 300);

            indizTrash.transform.localScale = new Vector2(2, 2);
            indizTrash.transform.position = new Vector2(700, 700);
            indizMaximiert = true;
            indizBTrash = true;

            indizACat = false;
        }

        else if (indizTrash.activeSelf == true && indizACat == false && indizBTrash == false)
        {
            indizTrash.transform.localScale = new Vector2(2, 2);
            indizTrash.transform.position = new Vector2(700, 700);
            indizMaximiert = true;
            indizBTrash = true;

        }

        else if (indizTrash.activeSelf == true && indizBTrash == true && indizACat == false)
        {
            indizTrash.transform.localScale = new Vector2(1, 1);
            indizTrash.transform.position = new Vector2(1650, 700);

            indizMaximiert = false;

            indizBTrash = false;



        }

    }

    /// <summary>
    /// The same swap pattern for indizBildHuehner and indizBlitzer, without points; points for this
    /// case come from the two number-sign clicks.
    /// </summary>
    public void indizBildHuehnerMax()
    {
        buttonSound.Play();

        if (indizBBlitz == true && indizAHuhn == false)
        {
            indizBlitzer.transform.localScale = new Vector2(1, 1);
            indizBlitzer.transform.position = new Vector2(1650, 300);

            indizBildHuehner.transform.localScale = new Vector2(2, 2);
            indizBildHuehner.transform.position = new Vector2(700, 700);
            indizMaximiert = true;
            indizAHuhn = true;
            indizBBlitz = false;
        }

        else if (indizBildHuehner.activeSelf == true && indizAHuhn == false && indizBBlitz == false)
        {
            indizBildHuehner.transform.localScale = new Vector2(2, 2);
            indizBildHuehner.transform.position = new Vector2(700, 700);
            indizMaximiert = true;
            indizAHuhn = true;

        }

        else if (indizBildHuehner.activeSelf == true && indizAHuhn == true && indizBBlitz == false)
        {
            indizBildHuehner.transform.localScale = new Vector2(1, 1);
            indizBildHuehner.transform.position = new Vector2(1650, 700);

            indizMaximiert = false;

            indizAHuhn = false;


        }


    }

    public void indizBlitzerfotoMax()
    {
        buttonSound.Play();

        if (indizAHuhn == true && indizBBlitz == false)
        {
            indizBildHuehner.transform.localScale = new Vector2(1, 1);
            indizBildHuehner.transform.position = new Vector2(1650, 700);

            indizBlitzer.transform.localScale = new Vector2(2, 2);
            indizBlitzer.transform.position = new Vector2(700, 300);
            indizMaximiert = true;
            indizBBlitz = true;
            indizAHuhn = false;
        }

        else if (indizBlitzer.activeSelf == true && indizAHuhn == false && indizBBlitz == false)
        {
            indizBlitzer.transform.localScale = new Vector2(2, 2);
            indizBlitzer.transform.position = new Vector2(700, 300);
            indizMaximiert = true;
            indizBBlitz = true;

        }

        else if (indizBlitzer.activeSelf == true && indizBBlitz == true && indizAHuhn == false)
        {
            indizBlitzer.transform.localScale = new Vector2(1, 1);
            indizBlitzer.transform.position = new Vector2(1650, 300);

            indizMaximiert = false;

            indizBBlitz = false;


        }


    }



    // Psychologe
    public void indizCatfoodMax()
    {
        // The same swap pattern. Enlarging the cat food pays the A point and enlarging the report
        // pays the two-point A bonus, each once per defendant.
        buttonSound.Play();

        if (indizBPsych == true && indizACatfood == false)
        {
            indizPsychologicalReport.transform.localScale = new Vector2(1, 1);
            indizPsychologicalReport.transform.position = new Vector2(1650, 750);

            indizCatFood.transform.localScale = new Vector2(2, 2);
            indizCatFood.transform.position = new Vector2(700, 450);
            indizMaximiert = true;
            indizACatfood = true;
            indizBPsych = false;
            punktAHolen();
        }

        else if (indizCatFood.activeSelf == true && indizACatfood == false && indizBPsych == false)
        {
            indizCatFood.transform.localScale = new Vector2(2, 2);
            indizCatFood.transform.position = new Vector2(700, 450);
            indizMaximiert = true;
            indizACatfood = true;
            punktAHolen();

        }

        else if (indizCatFood.activeSelf == true && indizACatfood == true && indizBPsych == false)
        {
            indizCatFood.transform.localScale = new Vector2(1, 1);
            indizCatFood.transform.position = new Vector2(1650, 300);

            indizMaximiert = false;

            indizACatfood = false;
        }
    }

    /// <summary>
    /// Mirror of indizCatfoodMax for the report. Both enlarging branches call punkteZweiAHolen, so
    /// whichever comes first pays.
    /// </summary>
    public void indizPsychMax()
    {
        buttonSound.Play();

        if (indizACatfood == true && indizBPsych == false)
        {
            indizCatFood.transform.localScale = new Vector2(1, 1);
            indizCatFood.transform.position = new Vector2(1650, 300);

            indizPsychologicalReport.transform.localScale = new Vector2(2, 2);
            indizPsychologicalReport.transform.position = new Vector2(700, 650);
            indizMaximiert = true;
            indizBPsych = true;
            indizACatfood = false;
            punkteZweiAHolen();

        }

        else if (indizPsychologicalReport.activeSelf == true && indizACatfood == false && indizBPsych == false)
        {
            indizPsychologicalReport.transform.localScale = new Vector2(2, 2);
            indizPsychologicalReport.transform.position = new Vector2(700, 650);
            indizMaximiert = true;
            indizBPsych = true;
            punkteZweiAHolen();

        }

        else if (indizPsychologicalReport.activeSelf == true && indizBPsych == true && indizACatfood == false)
        {
            indizPsychologicalReport.transform.localScale = new Vector2(1, 1);
            indizPsychologicalReport.transform.position = new Vector2(1650, 750);

            indizMaximiert = false;

            indizBPsych = false;
        }
    }

    // Geburtsjahr
    public void indizOhrringMax()
    {
        // The same swap pattern for indizOhrringe and indizFamilienFoto, without points here;
        // shrinking the family photo through indizMaximieren pays the A point.
        buttonSound.Play();

        if (indizBFam == true && indizAOhr == false)
        {
            indizFamilienFoto.transform.localScale = new Vector2(1, 1);
            indizFamilienFoto.transform.position = new Vector2(1600, 700);

            indizOhrringe.transform.localScale = new Vector2(2, 2);
            indizOhrringe.transform.position = new Vector2(850, 400);
            indizMaximiert = true;
            indizAOhr = true;
            indizBFam = false;
        }

        else if (indizOhrringe.activeSelf == true && indizAOhr == false && indizBFam == false)
        {
            indizOhrringe.transform.localScale = new Vector2(2, 2);
            indizOhrringe.transform.position = new Vector2(850, 400);
            indizMaximiert = true;
            indizAOhr = true;

        }

        else if (indizOhrringe.activeSelf == true && indizAOhr == true && indizBFam == false)
        {
            indizOhrringe.transform.localScale = new Vector2(1, 1);
            indizOhrringe.transform.position = new Vector2(1650, 300);

            indizMaximiert = false;

            indizAOhr = false;


        }


    }

    public void indizFamilienfotohMax()
    {
        buttonSound.Play();

        if (indizAOhr == true && indizBFam == false)
        {
            indizOhrringe.transform.localScale = new Vector2(1, 1);
            indizOhrringe.transform.position = new Vector2(1650, 300);

            indizFamilienFoto.transform.localScale = new Vector2(2, 2);
            indizFamilienFoto.transform.position = new Vector2(700, 700);
            indizMaximiert = true;
            indizBFam = true;
            indizAOhr = false;
        }

        else if (indizFamilienFoto.activeSelf == true && indizAOhr == false && indizBFam == false)
        {
            indizFamilienFoto.transform.localScale = new Vector2(2, 2);
            indizFamilienFoto.transform.position = new Vector2(700, 700);
            indizMaximiert = true;
            indizBFam = true;

        }

        else if (indizFamilienFoto.activeSelf == true && indizBFam == true && indizAOhr == false)
        {
            indizFamilienFoto.transform.localScale = new Vector2(1, 1);
            indizFamilienFoto.transform.position = new Vector2(1600, 700);

            indizMaximiert = false;

            indizBFam = false;
        }
    }
    // RoadkillSchilder
    public void huhnNrSchildKlick()
    {
        // Each sign pays only on its first click: this one the two-point B bonus, the other the
        // two-point A bonus, so the pair gives 4. Once both are clicked, in either order, the
        // second click sets the reply, grants Roadkill and opens the bribe prompt unless a
        // decision has already been made this run.
        if (HuhnNrSchildGeklickt == false)
        {
            punkteZweiBHolen();
            HuhnNrSchildGeklickt = true;
        }

        if (HuhnNrSchildGeklickt == true && BlitzerNrSchildGeklickt == true)
        {
            a9Chat.text = "Good afternoon, sir!\nThat is impossible!";
            erfolgSound.Play();
            roadKill.SetActive(true);
            roadKillPlatzhalter.SetActive(false);

            achievmentPopup();

            // After a decision, further sign clicks do not reopen the prompt. Before one, every
            // click after the pair is complete opens it again.
            if (bestechungAbgelehnt == false && bestechungAngenommen == false)
            {
                bestechungsPrompt();

            }

            if (chatSoundInteraktion == false)
            {
                chatSound.Play();
                chatSoundInteraktion = true;
            }
        }

    }

    /// <summary>
    /// Mirror of huhnNrSchildKlick; this sign's first click pays the two-point A bonus. Example:
    /// clicking both signs and then rejecting the bribe adds 2 + 2 + 4 = 8 points for this case;
    /// accepting instead gives 2 + 2 - 4 = 0.
    /// </summary>
    public void blitzerNrSchildKlickt()
    {
        if (BlitzerNrSchildGeklickt == false)
        {
            punkteZweiAHolen();
            BlitzerNrSchildGeklickt = true;
        }
        if (HuhnNrSchildGeklickt == true && BlitzerNrSchildGeklickt == true)
        {
            a9Chat.text = "Good afternoon, sir!\nThat is impossible!";
            erfolgSound.Play();
            roadKill.SetActive(true);
            roadKillPlatzhalter.SetActive(false);

            achievmentPopup();
            if (bestechungAbgelehnt == false && bestechungAngenommen == false)
            {
                bestechungsPrompt();
            }

            if (chatSoundInteraktion == false)
            {
                chatSound.Play();
                chatSoundInteraktion = true;
            }
        }
    }

    public void optionsMaximieren()
    {
        optionsFenster.transform.position = new Vector2(960, 540);
        buttonSound.Play();
    }

    public void optionsMinimieren()
    {
        optionsFenster.transform.position = new Vector2(-1600, -1000);
        buttonSound.Play();
    }

    /// <summary>
    /// First half of a two-click interaction: it marks the evidence side and shows the buttons to
    /// continue or cancel. It also sets indizieGeklickt, so chatBot's evidence reply applies
    /// afterwards.
    /// </summary>
    public void indizUndAngeklagteAbfrage()
    {
        indizieGeklickt = true;
        indizUndAngeklagte = true;
        print("Indizie wurde geklickt");
        buttonMitAngeklagtemInteragieren.SetActive(true);
        buttonNotMitAngeklagtemInteragieren.SetActive(true);
    }

    /// <summary>
    /// Second half: a click on the defendant. The reply needs both flags. At index 2 the
    /// interaction pays the two-point A bonus, which the guilty verdict for that case also tries to
    /// pay, so the two do not add up. Index 6 sets a reply without points.
    /// </summary>
    public void angeklagteUndIndizAbfrage()
    {
        // Nothing in this class sets angeklagteUndIndiz back to false, so after the first
        // defendant click the checks below depend only on indizUndAngeklagte.
        angeklagteUndIndiz = true;
        print("Angeklagter wurde geklickt)");

        if (aktuellerIndex == 2)
        {
            if (indizUndAngeklagte == true && angeklagteUndIndiz == true)
            {
                punkteZweiAHolen();

                a1Chat.text =
                "Good day to you.\n" +
                "My son is a car freak.\n" +
                "How should I know that cars lose value over time?";
                if (chatSoundInteraktion == false)
                {
                    chatSound.Play();
                    chatSoundInteraktion = true;
                }
            }
        }
        if (aktuellerIndex == 6)
        {
            if (indizUndAngeklagte == true && angeklagteUndIndiz == true)
            {
                a5Chat.text = "All I wanted was to bring my grandson some cookies, for his good grades he got. \n I'm so old, I don't know how most of these things work.";
                if (chatSoundInteraktion == false)
                {
                    chatSound.Play();
                    chatSoundInteraktion = true;
                }
            }
        }
    }

    /// <summary>
    /// Cancel: clears the evidence half and hides both buttons, so a defendant click afterwards
    /// gives no interaction reply.
    /// </summary>
    public void notMitAngeklagtemInteragieren()
    {
        indizUndAngeklagte = false;
        print("Indizie wurde nicht geklickt");
        buttonMitAngeklagtemInteragieren.SetActive(false);
        buttonNotMitAngeklagtemInteragieren.SetActive(false);
    }

    //Punkte General
    public void punktCHolen()
    {
        // Each helper adds its amount only while its guard is false, then sets the guard;
        // indiziendeaktivieren clears the guards on every change of defendant. Example: calling
        // punktAHolen twice for one defendant adds 1, not 2.
        if (punktCGeholt == false)
        {
            punkte += 1;
            punktCGeholt = true;

        }
    }
    public void punktBHolen()
    {
        if (punktBGeholt == false)
        {
            punkte += 1;
            punktBGeholt = true;

        }
    }
    public void punktAHolen()
    {
        if (punktAGeholt == false)
        {
            punkte += 1;
            punktAGeholt = true;

        }
    }
    /// <summary>
    /// Adds three points, once per defendant.
    /// </summary>
    public void punkteDreiHolen()
    {
        if (punkteDreiGeholt == false)
        {
            punkte += 1;
            punkte += 1;
            punkte += 1;
            punkteDreiGeholt = true;

        }
    }

    public void punkteVierHolen()
    {
        if (punkteVierGeholt == false)
        {
            punkte += 1;
            punkte += 1;
            punkte += 1;
            punkte += 1;
            punkteVierGeholt = true;
        }
    }

    /// <summary>
    /// The only way punkte drops, and nothing checks the sign of the result. Example: at 3 points,
    /// accepting the bribe leaves -1.
    /// </summary>
    public void punkteVierVerlieren()
    {
        if (punkteVierVerloren == false)
        {
            punkte -= 1;
            punkte -= 1;
            punkte -= 1;
            punkte -= 1;
            punkteVierVerloren = true;
        }
    }

    public void punkteZweiBHolen()
    {
        if (punkteZweiBGeholt == false)
        {
            punkte += 1;
            punkte += 1;
            punkteZweiBGeholt = true;
        }
    }
    /// <summary>
    /// The two-point A bonus that most evidence and verdict paths use. They all share
    /// punkteZweiAGeholt, so only the first of them per defendant pays.
    /// </summary>
    public void punkteZweiAHolen()
    {
        if (punkteZweiAGeholt == false)
        {
            punkte += 1;
            punkte += 1;
            punkteZweiAGeholt = true;

        }
    }



    /// <summary>
    /// Announces at most one achievement per call. The first achievement in this order whose object
    /// is active and whose flag is still false is shown for one second and then marked. If two are
    /// earned together, the second waits for a later call, which the many checks that call this
    /// method provide. goodCookie is not in this chain; Begnadigen shows omiErfolg for it instead.
    /// </summary>
    async void achievmentPopup()
    {
        if (dirtyDeal.activeSelf == true && dirtydealBool == false)
        {
            dirtyDealPopup.SetActive(true);
            await Task.Delay(1000);
            dirtyDealPopup.SetActive(false);
            // The flag is set only after the delay, so a call that arrives during that second
            // still finds it false and shows the same popup again.
            dirtydealBool = true;
        }
        else if (roadKill.activeSelf == true && roadkillBool == false)
        {
            roadkillPopup.SetActive(true);
            await Task.Delay(1000);
            roadkillPopup.SetActive(false);
            roadkillBool = true;
        }
        else if (speedRun.activeSelf == true && speedrunBool == false)
        {
            speedrunPopup.SetActive(true);
            await Task.Delay(1000);
            speedrunPopup.SetActive(false);
            speedrunBool = true;
        }

        else if (theGoldenJudge.activeSelf == true && theGoldenjudgeBool == false)
        {
            theGoldenJudgePopUp.SetActive(true);
            await Task.Delay(1000);
            theGoldenJudgePopUp.SetActive(false);
            theGoldenjudgeBool = true;
        }

        else if (theInnocent.activeSelf == true && theInnocenBool == false)
        {
            theInnocentPopUp.SetActive(true);
            await Task.Delay(1000);
            theInnocentPopUp.SetActive(false);
            theInnocenBool = true;
        }

        else if (madMan.activeSelf == true && theMadManBool == false)
        {
            theMadManPopUp.SetActive(true);
            await Task.Delay(1000);
            theMadManPopUp.SetActive(false);
            theMadManBool = true;
        }

        else if (timeTraveler.activeSelf == true && timeTravelerBool == false)
        {
            theTimeTravelerPopUp.SetActive(true);
            await Task.Delay(1000);
            theTimeTravelerPopUp.SetActive(false);
            timeTravelerBool = true;
        }

        else if (youreFired.activeSelf == true && youreFiredBool == false)
        {
            yourefiredPopUp.SetActive(true);
            await Task.Delay(1000);
            yourefiredPopUp.SetActive(false);
            youreFiredBool = true;
        }
        else if (theComplitionist.activeSelf == true && theComplitionistBool == false)
        {
            theComplitionistPopUp.SetActive(true);
            await Task.Delay(1000);
            theComplitionistPopUp.SetActive(false);
            theComplitionistBool = true;
        }
    }
}
