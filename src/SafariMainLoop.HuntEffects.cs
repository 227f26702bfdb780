/*
 * Sets up the animal animations and runs a group of timed coin and on-screen effects for the hunt.
 * Each is a method of the main loop that reads and writes its shared fields. Most effects step a
 * counter or an alpha value once per call, so their timings are counted in calls, not seconds, and
 * each runs only while its own flag (FadingIn, BloodSplash, GreatShot, ShowReturnCurve,
 * JeepGlassBreaking) is set. CoinAdjust, JeepGlassSmash and BloodSplashing can end the trail
 * through TrailEnd. In a multiplayer game, coin and herd changes are sent to peers through
 * GameCenterMultiplayerBinding.sendMessageToAllPeers.
 */
using System;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    /// <summary>
    /// Sets the wrap mode of each species' clips using a fixed count per array: 1 croc, 7 birds, 41
    /// monkeys, 19 MeerCats, 9 zebras, 9 wildebeest, 4 elephants, 4 rhinos, 5 lionesses, 6 ReedBuck
    /// and 4 giraffes. Each array needs at least that many entries, and every Animation must hold a
    /// clip for each name looked up. Die clips play once and stop. Idle clips bounce with PingPong,
    /// but the croc idle and bird flight loop.
    /// </summary>
    public virtual void SetAnimalAnimations()
    {
        for (int i = 0; i < 1; i++)
        {
            CrocAnimation[i]["CrocIdle"].wrapMode = WrapMode.Loop;
            CrocAnimation[i]["CrocDie"].wrapMode = WrapMode.Once;
        }

        for (int i = 0; i < 7; i++)
        {
            BirdAnimation[i]["BirdFly"].wrapMode = WrapMode.Loop;
            BirdAnimation[i]["BirdDie"].wrapMode = WrapMode.Once;
        }

        for (int i = 0; i < 41; i++)
        {
            MonkeyAnimation[i]["MonkeyIdle"].wrapMode = WrapMode.PingPong;
            MonkeyAnimation[i]["MonkeyDie"].wrapMode = WrapMode.Once;
        }

        for (int i = 0; i < 19; i++)
        {
            MeerCatAnimation[i]["MeerCatIdle"].wrapMode = WrapMode.PingPong;
            MeerCatAnimation[i]["MeerCatDie"].wrapMode = WrapMode.Once;
        }

        for (int i = 0; i < 9; i++)
        {
            ZebraAnimation[i]["ZebraIdle"].wrapMode = WrapMode.PingPong;
            ZebraAnimation[i]["ZebraDie"].wrapMode = WrapMode.Once;
            ZebraAnimation[i]["ZebraRun"].wrapMode = WrapMode.Loop;
            ZebraAnimation[i]["ZebraWalk"].wrapMode = WrapMode.Loop;
        }

        for (int i = 0; i < 9; i++)
        {
            WildebeastAnimation[i]["WildeBeastIdle"].wrapMode = WrapMode.PingPong;
            WildebeastAnimation[i]["WildeBeastDie"].wrapMode = WrapMode.Once;
            WildebeastAnimation[i]["WildeBeastRun"].wrapMode = WrapMode.Loop;
            WildebeastAnimation[i]["WildeBeastWalk"].wrapMode = WrapMode.Loop;
        }

        for (int i = 0; i < 4; i++)
        {
            ElephantAnimation[i]["ElephantIdle"].wrapMode = WrapMode.PingPong;
            ElephantAnimation[i]["ElephantDie"].wrapMode = WrapMode.Once;
            ElephantAnimation[i]["ElephantRun"].wrapMode = WrapMode.Loop;
            ElephantAnimation[i]["ElephantWalk"].wrapMode = WrapMode.Loop;
        }

        for (int i = 0; i < 4; i++)
        {
            RhinoAnimation[i]["RhinoIdle"].wrapMode = WrapMode.PingPong;
            RhinoAnimation[i]["RhinoDie"].wrapMode = WrapMode.Once;
            RhinoAnimation[i]["RhinoRun"].wrapMode = WrapMode.Loop;
            RhinoAnimation[i]["RhinoWalk"].wrapMode = WrapMode.Loop;
        }

        for (int i = 0; i < 5; i++)
        {
            LionessAnimation[i]["LionessIdle"].wrapMode = WrapMode.PingPong;
            LionessAnimation[i]["LionessDie"].wrapMode = WrapMode.Once;
            LionessAnimation[i]["LionessRun"].wrapMode = WrapMode.Loop;
            LionessAnimation[i]["LionessWalk"].wrapMode = WrapMode.Loop;
        }

        for (int i = 0; i < 6; i++)
        {
            ReedBuckAnimation[i]["ReedBuckIdle"].wrapMode = WrapMode.PingPong;
            ReedBuckAnimation[i]["ReedBuckDie"].wrapMode = WrapMode.Once;
            ReedBuckAnimation[i]["ReedBuckRun"].wrapMode = WrapMode.Loop;
            ReedBuckAnimation[i]["ReedBuckWalk"].wrapMode = WrapMode.Loop;
        }

        for (int i = 0; i < 4; i++)
        {
            GiraffeAnimation[i]["GiraffeIdle"].wrapMode = WrapMode.PingPong;
            GiraffeAnimation[i]["GiraffeDie"].wrapMode = WrapMode.Once;
            GiraffeAnimation[i]["GiraffeRun"].wrapMode = WrapMode.Loop;
            GiraffeAnimation[i]["GiraffeWalk"].wrapMode = WrapMode.Loop;
        }
    }

    /// <summary>
    /// Copies AnimalSpeed into the speed of each clip that SetAnimalAnimations configures, plus the
    /// bird flight clip, using the same per-species counts. It freezes the animals only when
    /// AnimalSpeed is 0; calling it again with a nonzero speed restarts them at that rate.
    /// </summary>
    public virtual void PauseAnimalAnimations()
    {
        // iLoop is a shared field, not a local, so it is set back to 0 before each species loop;
        // JeepGlassSmash also uses it as its counter.
        iLoop = 0;

        while (iLoop < 1)
        {
            CrocAnimation[iLoop]["CrocIdle"].speed = AnimalSpeed;
            CrocAnimation[iLoop]["CrocDie"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 9)
        {
            ZebraAnimation[iLoop]["ZebraIdle"].speed = AnimalSpeed;
            ZebraAnimation[iLoop]["ZebraDie"].speed = AnimalSpeed;
            ZebraAnimation[iLoop]["ZebraRun"].speed = AnimalSpeed;
            ZebraAnimation[iLoop]["ZebraWalk"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 9)
        {
            WildebeastAnimation[iLoop]["WildeBeastIdle"].speed = AnimalSpeed;
            WildebeastAnimation[iLoop]["WildeBeastDie"].speed = AnimalSpeed;
            WildebeastAnimation[iLoop]["WildeBeastRun"].speed = AnimalSpeed;
            WildebeastAnimation[iLoop]["WildeBeastWalk"].speed = AnimalSpeed;
            iLoop++;
        }

        // The flight clip is found through the name of BirdFlightAni[0]'s default clip, and only
        // element 0 is touched.
        BirdFlightAni[0][BirdFlightAni[0].clip.name].speed = AnimalSpeed;

        iLoop = 0;

        while (iLoop < 7)
        {
            BirdAnimation[iLoop]["BirdFly"].speed = AnimalSpeed;
            BirdAnimation[iLoop]["BirdDie"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 41)
        {
            MonkeyAnimation[iLoop]["MonkeyIdle"].speed = AnimalSpeed;
            MonkeyAnimation[iLoop]["MonkeyDie"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 19)
        {
            MeerCatAnimation[iLoop]["MeerCatIdle"].speed = AnimalSpeed;
            MeerCatAnimation[iLoop]["MeerCatDie"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 4)
        {
            ElephantAnimation[iLoop]["ElephantIdle"].speed = AnimalSpeed;
            ElephantAnimation[iLoop]["ElephantDie"].speed = AnimalSpeed;
            ElephantAnimation[iLoop]["ElephantRun"].speed = AnimalSpeed;
            ElephantAnimation[iLoop]["ElephantWalk"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 4)
        {
            RhinoAnimation[iLoop]["RhinoIdle"].speed = AnimalSpeed;
            RhinoAnimation[iLoop]["RhinoDie"].speed = AnimalSpeed;
            RhinoAnimation[iLoop]["RhinoRun"].speed = AnimalSpeed;
            RhinoAnimation[iLoop]["RhinoWalk"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 5)
        {
            LionessAnimation[iLoop]["LionessIdle"].speed = AnimalSpeed;
            LionessAnimation[iLoop]["LionessDie"].speed = AnimalSpeed;
            LionessAnimation[iLoop]["LionessRun"].speed = AnimalSpeed;
            LionessAnimation[iLoop]["LionessWalk"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 6)
        {
            ReedBuckAnimation[iLoop]["ReedBuckIdle"].speed = AnimalSpeed;
            ReedBuckAnimation[iLoop]["ReedBuckDie"].speed = AnimalSpeed;
            ReedBuckAnimation[iLoop]["ReedBuckRun"].speed = AnimalSpeed;
            ReedBuckAnimation[iLoop]["ReedBuckWalk"].speed = AnimalSpeed;
            iLoop++;
        }

        iLoop = 0;

        while (iLoop < 4)
        {
            GiraffeAnimation[iLoop]["GiraffeIdle"].speed = AnimalSpeed;
            GiraffeAnimation[iLoop]["GiraffeDie"].speed = AnimalSpeed;
            GiraffeAnimation[iLoop]["GiraffeRun"].speed = AnimalSpeed;
            GiraffeAnimation[iLoop]["GiraffeWalk"].speed = AnimalSpeed;
            iLoop++;
        }
    }

    /// <summary>
    /// Picks PathTime in two stages. The first roll gives 1 to 18, because UnityEngine.Random.Range
    /// with ints excludes the upper bound. The check matching that roll then rolls again inside its
    /// own range.
    /// </summary>
    public virtual void AnimalJunction()
    {
        // animals will take a random path
        PathTime = UnityEngine.Random.Range(1, 19);

        // These are separate ifs, not else-if, so a reroll that lands on a later key is rolled
        // again by that check: a first roll of 1 can give 3, which the PathTime == 3 check then
        // turns into 51 to 54.
        if (PathTime == 1)
            PathTime = UnityEngine.Random.Range(2, 38);

        if (PathTime == 2)
            PathTime = UnityEngine.Random.Range(43, 45);

        if (PathTime == 3)
            PathTime = UnityEngine.Random.Range(51, 55);

        if (PathTime == 4)
            PathTime = UnityEngine.Random.Range(61, 65);

        if (PathTime == 5)
            PathTime = UnityEngine.Random.Range(71, 87);

        if (PathTime == 6)
            PathTime = UnityEngine.Random.Range(115, 135);

        if (PathTime == 7)
            PathTime = UnityEngine.Random.Range(160, 185);

        if (PathTime == 8)
            PathTime = UnityEngine.Random.Range(210, 230);

        if (PathTime == 9)
            PathTime = UnityEngine.Random.Range(237, 250);

        if (PathTime == 10)
            PathTime = UnityEngine.Random.Range(258, 264);

        if (PathTime == 11)
            PathTime = UnityEngine.Random.Range(269, 275);

        if (PathTime == 12)
            PathTime = UnityEngine.Random.Range(280, 292);

        if (PathTime == 13)
            PathTime = UnityEngine.Random.Range(303, 318);

        if (PathTime == 14)
            PathTime = UnityEngine.Random.Range(325, 332);

        if (PathTime == 15)
            PathTime = UnityEngine.Random.Range(340, 349);

        if (PathTime == 16)
            PathTime = UnityEngine.Random.Range(361, 363);

        if (PathTime == 17)
            PathTime = UnityEngine.Random.Range(371, 374);

        if (PathTime == 18)
            PathTime = UnityEngine.Random.Range(381, 398);

        if (PathTime == 19)
            PathTime = UnityEngine.Random.Range(381, 398);
    }

    /// <summary>
    /// Picks PathTime from 405 to 484 in a single roll, with no bucket stage.
    /// </summary>
    public virtual void AnimalSuvanahJunction()
    {
        PathTime = UnityEngine.Random.Range(405, 485);
    }

    /// <summary>
    /// Counts earned coins into the displayed total: every third call moves one coin from
    /// CoinsEarned into CoinValue, so 30 earned coins take 90 calls to land.
    /// </summary>
    public virtual void CoinAddUp()
    {
        // CoinAddWait goes 1, 2, 3; at 3 it exceeds 2 and resets to 0, which gives one transfer
        // per three calls.
        CoinAddWait = CoinAddWait + 1;

        if (CoinAddWait > 2)
        {
            CoinAddWait = 0;

            if (CoinsEarned > 0)
            {
                CoinChingSound.Play();

                // Each coin makes the ching quieter by 0.025 until the volume is no longer above
                // 0.1; this method never raises the volume.
                if (CoinChingSound.volume > 0.1f)
                    CoinChingSound.volume = CoinChingSound.volume - 0.025f;

                CoinValue = CoinValue + 1;
                CoinsEarned = CoinsEarned - 1;

                // The coin icon pulses while coins transfer. Its alpha steps by 0.1 per coin and
                // turns around below 0.1 and above 0.6. Color is a struct, so the copy is edited
                // and then assigned back for the change to take effect.
                if (CoinFadeDown)
                {
                    Color coinColor = CoinImage.color;
                    coinColor.a = coinColor.a - 0.1f;
                    CoinImage.color = coinColor;

                    if (CoinImage.color.a < 0.1f)
                        CoinFadeDown = false;
                }
                else
                {
                    Color coinColor = CoinImage.color;
                    coinColor.a = coinColor.a + 0.1f;
                    CoinImage.color = coinColor;

                    if (CoinImage.color.a > 0.6f)
                        CoinFadeDown = true;
                }
            }
            else
            {
                // With no coins left to add, the sound stops and the icon rests at alpha 0.6, the
                // top of the pulse.
                CoinChingSound.Stop();

                Color coinColor = CoinImage.color;
                coinColor.a = 0.6f;
                CoinImage.color = coinColor;
            }
        }

        // Runs on every call, not just every third, so the text also picks up CoinValue changes
        // made by other methods; "f0" shows whole coins.
        CoinText.text = CoinValue.ToString("f0");
    }

    /// <summary>
    /// Takes coins away each call while the trail runs, unless the hunt type is explore or
    /// HitSomething is set.
    /// </summary>
    public virtual void CoinAdjust()
    {
        if (HuntTypeExplore)
            return;

        if (!HitSomething)
        {
            if (HuntTypeDrive)
            {
                CoinValue = CoinValue - 0.025f;
                // CollectCoinAddValue is worked out from JeepTime: 0.75 of it for drive hunts and
                // 0.5 of it for the other type.
                CollectCoinAddValue = JeepTime * 0.75f;
            }
            else
            {
                CoinValue = CoinValue - 0.075f;
                CollectCoinAddValue = JeepTime * 0.5f;
            }

            // The speed cost is added to the base cost each call. A drive hunt with JeepSpeedVal 2
            // loses 0.025 + 0.5 = 0.525 coins per call; the other type loses 0.575.
            CoinValue = CoinValue - (JeepSpeedVal / 4);

            CoinText.text = CoinValue.ToString("f0");

            // HeartBeat is recomputed each call. It switches on as soon as CoinValue drops under
            // 75 and off again if the value gets back to 75 or more.
            if (CoinValue < 75)
                HeartBeat = true;
            else
                HeartBeat = false;

            // Clamps to 0 before ending the trail, so the text shows 0 and not a negative
            // remainder; TrailEnded is set before TrailEnd runs.
            if (CoinValue <= 0)
            {
                CoinValue = 0;
                CoinText.text = CoinValue.ToString("f0");
                TrailEnded = true;
                TrailEnd();
            }
        }
    }

    /// <summary>
    /// Applies the glass-smash penalty once the smash animation has finished. It hides the glass,
    /// takes 100 coins and clears JeepGlassBreaking, so the penalty is taken only once per break.
    /// </summary>
    public virtual void JeepGlassSmash()
    {
        if (JeepGlassBreaking)
        {
            // Checked on each call; nothing happens while the smash animation is still playing.
            if (!JeepGlassAnimation.isPlaying)
            {
                iLoop = 1;

                // Hides panes 1 to 32 of JeepGlassPaneObj; element 0 is not touched here.
                while (iLoop < 33)
                {
                    JeepGlassPaneObj[iLoop].active = false;
                    iLoop++;
                }

                JeepGlassObj.active = false;
                JeepGlassBreaking = false;
                JeepGlassColObj.active = false;

                CoinChingSound.Play();
                // A flat 100-coin penalty that can take CoinValue below 0. In a multiplayer game
                // the new total goes to all peers as a CoinUpdate message.
                CoinValue = CoinValue - 100;
                if (MultiplayerGame)
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "CoinUpdate", CoinValue.ToString(), true);

                // Clearing HitSomething lets CoinAdjust start its per-call drain again.
                HitSomething = false;
                CoinText.text = CoinValue.ToString("f0");

                if (CoinValue <= 0)
                {
                    CoinValue = 0;
                    CoinText.text = CoinValue.ToString("f0");
                    TrailEnded = true;
                    TrailEnd();
                }
            }
        }
    }

    /// <summary>
    /// Starts a fade from half-dark to clear. FadeIn lowers Alpha by FadeSpeed each call, so 0.5 /
    /// 0.025 takes about 20 calls before the overlay is hidden.
    /// </summary>
    public virtual void FadeInSetup()
    {
        FadingIn = true;
        FadeSpeed = 0.025f;
        Alpha = 0.5f;
        FadeDir = -1;

        Color fadeColor = FadeOutImage.color;
        fadeColor.a = Alpha;
        FadeOutImage.color = fadeColor;
        FadeOutImage.enabled = true;
    }

    /// <summary>
    /// Does nothing until FadeInSetup has set FadingIn; it stops by disabling the image once the
    /// alpha reaches 0.
    /// </summary>
    public virtual void FadeIn()
    {
        if (FadingIn)
        {
            Alpha -= FadeSpeed;

            Color fadeColor = FadeOutImage.color;
            fadeColor.a = Alpha;
            FadeOutImage.color = fadeColor;

            // Tests the alpha read back from the image, and the <= catches a last step that lands
            // just below 0.
            if (FadeOutImage.color.a <= 0)
            {
                FadingIn = false;
                FadeOutImage.enabled = false;
            }
        }
    }

    /// <summary>
    /// Plays the blood splash in two phases. While the image alpha is at most 0.35 the splash
    /// brightens and spreads. After that it slides down for a fixed number of calls, then ends the
    /// trail with coins set to 0.
    /// </summary>
    public virtual void BloodSplashing()
    {
        if (BloodSplash)
        {
            BloodSplashImage.enabled = true;

            // Growth phase: BloodAlpha rises by 0.025 per call, so from 0 it passes 0.35 after
            // about 15 calls.
            if (BloodSplashImage.color.a <= 0.35f)
            {
                BloodAlpha += 0.025f;

                Color splashColor = BloodSplashImage.color;
                splashColor.a = BloodAlpha;
                BloodSplashImage.color = splashColor;

                // Each call moves the inset 20 units left and down and makes it 50 units wider and
                // taller, scaled by TScreenX and TScreenY. Rect is a struct, so each field is
                // changed on a copy and written back to pixelInset.
                Rect splashInset = BloodSplashImage.pixelInset;
                splashInset.x = splashInset.x - 20 * TScreenX;
                BloodSplashImage.pixelInset = splashInset;

                splashInset = BloodSplashImage.pixelInset;
                splashInset.y = splashInset.y - 20 * TScreenY;
                BloodSplashImage.pixelInset = splashInset;

                splashInset = BloodSplashImage.pixelInset;
                splashInset.width = splashInset.width + 50 * TScreenX;
                BloodSplashImage.pixelInset = splashInset;

                splashInset = BloodSplashImage.pixelInset;
                splashInset.height = splashInset.height + 50 * TScreenY;
                BloodSplashImage.pixelInset = splashInset;
            }
            else
            {
                // Drift phase: the splash slides down 0.5 per call. Once BloodWait passes 60 (61
                // calls if it starts at 0), the splash is hidden and the trail ends.
                BloodWait = BloodWait + 1;

                Rect splashInset = BloodSplashImage.pixelInset;
                splashInset.y = splashInset.y - 0.5f;
                BloodSplashImage.pixelInset = splashInset;

                if (BloodWait > 60)
                {
                    BloodSplash = false;
                    BloodSplashImage.enabled = false;
                    CoinValue = 0;
                    CoinText.text = CoinValue.ToString("f0");
                    TrailEnded = true;
                    TrailEnd();
                }
            }
        }
    }

    /// <summary>
    /// Every 175 calls, plays the death sound for each stats animation that is playing at that
    /// moment; the three elephant stats animations share ElephantDieSound.
    /// </summary>
    public virtual void AnimalSounds()
    {
        InStatsSoundWait = InStatsSoundWait + 1;

        // The check is == and not >=, so the counter must start below 175 for the sounds to fire.
        if (InStatsSoundWait == 175)
        {
            InStatsSoundWait = 0;

            if (StatsMeerCatAnimation.isPlaying)
                MeerCatDieSound.Play();

            if (StatsDoveAnimation.isPlaying)
                DoveDieSound.Play();

            if (StatsMonkeyAnimation.isPlaying)
                MonkeyDieSound.Play();

            if (StatsGiraffeAnimation.isPlaying)
                GiraffeDieSound.Play();

            if (StatsLionAnimation.isPlaying)
                LionDieSound.Play();

            if (StatsElephantAnimation.isPlaying)
                ElephantDieSound.Play();

            if (StatsBabyElephantAnimation.isPlaying)
                ElephantDieSound.Play();

            if (StatsNoTsElephantAnimation.isPlaying)
                ElephantDieSound.Play();

            if (StatsRhinoAnimation.isPlaying)
                RhinoDieSound.Play();

            if (StatsZebraAnimation.isPlaying)
                ZebraDieSound.Play();

            if (StatsReedBuckAnimation.isPlaying)
                DeerDieSound.Play();

            if (StatsWildeBeastAnimation.isPlaying)
                WildeBeastDieSound.Play();

            if (StatsCrocAnimation.isPlaying)
                CrocDieSound.Play();
        }
    }

    /// <summary>
    /// Blinks the return-curve image while ShowReturnCurve is set. From a counter of 0 it stays off
    /// for 10 calls, shows on calls 11 to 20, and on call 21 hides and resets, a 21-call cycle.
    /// When the flag is cleared, the image keeps whatever state it was in.
    /// </summary>
    public virtual void CheckCurveOn()
    {
        if (ShowReturnCurve)
        {
            ReturnCurveFlash = ReturnCurveFlash + 1;

            if (ReturnCurveFlash > 10)
                ReturnCurveImage.enabled = true;

            if (ReturnCurveFlash > 20)
            {
                ReturnCurveFlash = 0;
                ReturnCurveImage.enabled = false;
            }
        }
    }

    /// <summary>
    /// Sets up the banner fade: alpha starts at 0.05 and rises by 0.02 per GreatShotUpdate call
    /// while GreatShotFadeDir is 1.
    /// </summary>
    public virtual void GreatShotSetUp()
    {
        GreatShot = true;
        GreatShotFadeSpeed = 0.02f;
        GreatShotAlpha = 0.05f;
        GreatShotFadeDir = 1;
    }

    /// <summary>
    /// Shows the great-shot banner with one of two extra images and fades them together. Alpha
    /// climbs until it passes 0.4, then falls until the active extra image reaches 0, which hides
    /// everything and clears the flags. NoGreatShot blocks the whole update.
    /// </summary>
    public virtual void GreatShotUpdate()
    {
        if (!NoGreatShot)
        {
            if (GreatShot)
            {
                GreatShotImage.enabled = true;

                // GreatShotOne takes priority: it hides the second image and clears GreatShotTwo,
                // so only one extra image fades at a time.
                if (GreatShotOne)
                {
                    GreatOneMoreImage.enabled = true;
                    GreatTwoMoreImage.enabled = false;
                    GreatShotTwo = false;
                }

                if (GreatShotTwo)
                    GreatTwoMoreImage.enabled = true;

                // GreatShotFadeDir is compared with 1 through a runtime equality helper; any other
                // value, such as the 0 set at the peak, makes the alpha fall.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(GreatShotFadeDir, 1))
                    GreatShotAlpha = GreatShotAlpha + GreatShotFadeSpeed;
                else
                    GreatShotAlpha = GreatShotAlpha - GreatShotFadeSpeed;

                // From 0.05 in steps of 0.02, the alpha first goes above 0.4 after 18 calls
                // (0.41), then takes 21 more calls to fall to 0 or below.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(GreatShotFadeDir, 1))
                    if (GreatShotAlpha > 0.4f)
                        GreatShotFadeDir = 0;

                Color bannerColor = GreatShotImage.color;
                bannerColor.a = GreatShotAlpha;
                GreatShotImage.color = bannerColor;

                if (GreatShotOne)
                {
                    Color oneMoreColor = GreatOneMoreImage.color;
                    oneMoreColor.a = GreatShotAlpha;
                    GreatOneMoreImage.color = oneMoreColor;
                }

                if (GreatShotTwo)
                {
                    Color twoMoreColor = GreatTwoMoreImage.color;
                    twoMoreColor.a = GreatShotAlpha;
                    GreatTwoMoreImage.color = twoMoreColor;
                }

                // The end is judged from the extra image's alpha. If neither GreatShotOne nor
                // GreatShotTwo is set, the banner keeps fading below 0 and stays enabled.
                if (GreatShotOne)
                {
                    if (GreatOneMoreImage.color.a <= 0)
                    {
                        GreatShot = false;
                        GreatShotOne = false;
                        GreatShotImage.enabled = false;
                        GreatOneMoreImage.enabled = false;
                    }
                }

                if (GreatShotTwo)
                {
                    if (GreatTwoMoreImage.color.a <= 0)
                    {
                        GreatShot = false;
                        GreatShotTwo = false;
                        GreatShotImage.enabled = false;
                        GreatTwoMoreImage.enabled = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Refills empty herd slots for a canyon run. For each of the 9 slot indices it rolls once and
    /// brings back either the wildebeest or the zebra in that slot, but only if it is dead and no
    /// longer dying. The animal is placed on its path at one of two start times with a random
    /// speed. A multiplayer passenger returns at once.
    /// </summary>
    public virtual void CanyonRunSetUp()
    {
        if (MultiplayerGame && MPTypePassenger)
            return;

        for (int i = 0; i < 9; i++)
        {
            // set Run paths or Stampede
            rndNo = UnityEngine.Random.Range(0, 10);

            // Rolls of 6 to 9 (4 in 10) choose the wildebeest when they are unlocked. A wildebeest
            // that is still alive then leaves the slot unchanged, and the zebra is not tried.
            if (rndNo > 5 && WildebeastUnlocked)
            {
                if (WildebeastDead[i] && !WildebeastDying[i])
                {
                    WildebeastAniState[i] = WildebeastPathAni[i]["Path"];

                    // Only x and z of the local position are reset to 0, and y stays as it was.
                    // Each axis is written back on its own because localPosition returns a copy.
                    Vector3 wildebeestPosition = Wildebeast[i].localPosition;
                    wildebeestPosition.x = 0;
                    Wildebeast[i].localPosition = wildebeestPosition;

                    wildebeestPosition = Wildebeast[i].localPosition;
                    wildebeestPosition.z = 0;
                    Wildebeast[i].localPosition = wildebeestPosition;
                    WildebeastJunction[i] = false;
                    WildebeastJunTime[i] = 0;
                    WildebeastJuNewTime[i] = 0;
                    WildebeastPathTime[i] = 0;
                    WildebeastWalk[i] = false;
                    WildebeastRun[i] = true;
                    WildebeastIdle[i] = false;
                    WildebeastFadeDead[i] = 1;
                    WildebeastRenderer[i].material = WildeBeastMaterial;
                    WildebeastFrameSpeed[i] = 1;
                    WildebeastObj[i].active = true;
                    WildebeastBodyObj[i].active = true;
                    WildebeastColObj[i].active = true;
                    WildebeastPathObj[i].active = true;

                    if (!LowGradeGame)
                        WildebeastShadowObj[i].active = true;

                    WildebeastDead[i] = false;
                    WildebeastDying[i] = false;

                    // A second roll on the shared rndNo field picks the path start time: 6 to 9
                    // gives 662, the case sent to peers as a left start, and anything else gives
                    // 746.
                    rndNo = UnityEngine.Random.Range(0, 10);

                    if (rndNo > 5)
                        WildebeastPathTime[i] = 662;
                    else
                        WildebeastPathTime[i] = 746;

                    // The float overload of Random.Range includes both ends, so the path speed
                    // falls between 0.9 and 1.6.
                    WildebeastSpeed[i] = UnityEngine.Random.Range(0.9f, 1.6f);

                    // Peers get the speed first, then a left-start message for the 662 start only;
                    // the 746 start sends no direction message.
                    if (MultiplayerGame)
                    {
                        MessageContent = "WildebeestSpeed" + i.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, WildebeastSpeed[i].ToString(), true);

                        // Stampede to left
                        if (WildebeastPathTime[i] == 662)
                        {
                            MessageContent = "WildebeestLtStart" + i.ToString();
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true);
                        }
                    }

                    // The path clip is started at the chosen start time and set to the rolled
                    // speed.
                    WildebeastPathAni[i].enabled = true;
                    WildebeastAniState[i].time = WildebeastPathTime[i];
                    WildebeastAniState[i].speed = WildebeastSpeed[i];

                    // The wrap modes are set again before playing, with the same values
                    // SetAnimalAnimations uses.
                    WildebeastAnimation[i]["WildeBeastIdle"].wrapMode = WrapMode.PingPong;
                    WildebeastAnimation[i]["WildeBeastDie"].wrapMode = WrapMode.Once;
                    WildebeastAnimation[i]["WildeBeastRun"].wrapMode = WrapMode.Loop;
                    WildebeastAnimation[i]["WildeBeastWalk"].wrapMode = WrapMode.Loop;
                    // The run clip starts at a random whole time from 2 to 13, so revived animals
                    // don't move in step.
                    WildebeastAnimation[i]["WildeBeastRun"].time = UnityEngine.Random.Range(2, 14);
                    WildebeastAnimation[i].Play("WildeBeastRun");
                    WildebeastRun[i] = true;

                    // The activate message goes out after the speed and direction messages for the
                    // same index.
                    if (MultiplayerGame)
                    {
                        MessageContent = "WildebeestRndActivate" + i.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true);
                    }
                }
            }
            else
            {
                // Reached on a roll of 0 to 5, or on any roll while wildebeest are locked; a zebra
                // that is alive or still dying leaves the slot unchanged.
                if (ZebraDead[i] && !ZebraDying[i])
                {
                    ZebraAniState[i] = ZebraPathAni[i]["Path"];

                    Vector3 zebraPosition = Zebra[i].localPosition;
                    zebraPosition.x = 0;
                    Zebra[i].localPosition = zebraPosition;

                    zebraPosition = Zebra[i].localPosition;
                    zebraPosition.z = 0;
                    Zebra[i].localPosition = zebraPosition;

                    ZebraJunction[i] = false;
                    ZebraJunTime[i] = 0;
                    ZebraJuNewTime[i] = 0;
                    ZebraPathTime[i] = 0;
                    ZebraObj[i].active = true;
                    ZebraBodyObj[i].active = true;
                    ZebraColObj[i].active = true;
                    ZebraPathObj[i].active = true;

                    if (!LowGradeGame)
                        ZebraShadowObj[i].active = true;

                    ZebraDead[i] = false;
                    ZebraDying[i] = false;
                    ZebraWalk[i] = false;
                    ZebraRun[i] = true;
                    ZebraIdle[i] = false;
                    ZebraFadeDead[i] = 1;
                    ZebraRenderer[i].material = ZebraMaterial;
                    ZebraFrameSpeed[i] = 1;

                    // Set-up zebras to run paths or stampede

                    rndNo = UnityEngine.Random.Range(0, 10);

                    // Uses the same two start times as the wildebeest: 662 for rolls of 6 to 9,
                    // and 746 otherwise.
                    if (rndNo > 5)
                        ZebraPathTime[i] = 662;

                    else
                        ZebraPathTime[i] = 746;

                    ZebraSpeed[i] = UnityEngine.Random.Range(0.9f, 1.6f);

                    if (MultiplayerGame)
                    {
                        MessageContent = "ZebraSpeed" + i.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, ZebraSpeed[i].ToString(), true);

                        // Stampede to left
                        if (ZebraPathTime[i] == 662)
                        {
                            MessageContent = "ZebraLtStart" + i.ToString();
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true);
                        }
                    }

                    // Follows the same steps as the wildebeest: path time and speed, wrap modes
                    // and a random run start, then the ZebraRndActivate message to peers.
                    ZebraPathAni[i].enabled = true;
                    ZebraAniState[i].time = ZebraPathTime[i];
                    ZebraAniState[i].speed = ZebraSpeed[i];
                    ZebraAnimation[i]["ZebraIdle"].wrapMode = WrapMode.PingPong;
                    ZebraAnimation[i]["ZebraDie"].wrapMode = WrapMode.Once;
                    ZebraAnimation[i]["ZebraRun"].wrapMode = WrapMode.Loop;
                    ZebraAnimation[i]["ZebraWalk"].wrapMode = WrapMode.Loop;
                    ZebraAnimation[i]["ZebraRun"].time = UnityEngine.Random.Range(2, 14);
                    ZebraAnimation[i].Play("ZebraRun");
                    ZebraRun[i] = true;

                    if (MultiplayerGame)
                    {
                        MessageContent = "ZebraRndActivate" + i.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true);
                    }
                }
            }
        }
    }
}
