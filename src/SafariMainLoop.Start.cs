/*
 * Fits a layout authored for a 480 by 320 screen to the device, then loads saved data and sets up
 * the title screen. It derives one scale ratio per axis and multiplies every image's pixelInset
 * rectangle and every caption's pixelOffset point by them. Full-screen overlays are stretched to
 * the exact screen size, and a few items are centred on the screen's midline. It then subscribes
 * this class's handlers to Game Center events, reads trail and score tables, control settings and
 * coin value from PlayerPrefs, starts the theme music, calls StartInit and MenuInit, and leaves
 * only the title items enabled. Every step multiplies the value the element already holds, so each
 * element must still carry its authored value when Start begins, and the sequence must run only
 * once.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour {
    /// <summary>
    /// Unity calls Start once, before the object's first frame. All the layout below multiplies
    /// values in place. Calling this method a second time would scale every element again, so at
    /// scale 2 an authored x of 100 would end at 400 instead of 200. Every event subscription
    /// further down would also be added a second time.
    /// </summary>
    public virtual void Start () {
        // Numbers go to the partner as text, so both devices write and read them with the same
        // decimal point, whatever their region.
        System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        // These two flags are set here and are read again in this method only by the condition
        // before the menu-type scaling. With the values set here, that condition is false, so the
        // menu-type images keep their authored y before they are scaled.
        AndroidVersion = true;
        AndroidFreeVersion = false;
        // The screen size is read once. Every later position, centre and stretch uses these two
        // copies rather than reading Screen again. A size change after Start is therefore not
        // reflected in anything laid out here.
        OurScreenHeight = Screen.height;
        OurScreenWidth = Screen.width;
        // The scale ratio is screen height over the 320-pixel reference height, built as an
        // assignment followed by a division. On a 960 by 640 screen this gives 2, and on a 480 by
        // 320 screen it gives 1, which leaves the authored layout unchanged.
        TScreenY = OurScreenHeight;
        TScreenY/=320;
        // The horizontal ratio is screen width over the 480-pixel reference width. Each axis has
        // its own ratio, so aspect ratio is not kept. On an 800 by 480 screen, TScreenX is about
        // 1.667 and TScreenY is 1.5, so a 100 by 100 square becomes about 167 by 150.
        TScreenX = OurScreenWidth;
        TScreenX/=480;
        // The colour is set on each font's material. Every caption that draws with the same font
        // and material therefore takes FontColour, not only the captions named in this method.
        SafariSmallFont.material.color = FontColour;
        SafariFont.material.color = FontColour;
        // On screens at least 800 pixels wide, these captions switch to SafariFont. Narrower
        // screens keep whatever font each caption already has. Text size itself is never scaled
        // here; only the positions below are scaled. For example, an 800 by 480 screen switches
        // fonts and a 480 by 320 screen does not.
        if (OurScreenWidth>=800)
        {
            SubmitYourTimeWord.font = SafariFont;
            SubmitYourScoreWord.font = SafariFont;
            SubmitYesWord.font = SafariFont;
            SubmitNoWord.font = SafariFont;
            // Only indices 1 to 7 are visited, and index 0 is never touched. TrophyEmblemCountText
            // must therefore hold at least eight entries, or the last pass throws an index
            // exception. The same index range is used again by the trophy loop further down.
            for(int TMYCount=1;TMYCount<8;TMYCount++)
            TrophyEmblemCountText[TMYCount].font = SafariFont;
            TrailsRankedNo.font = SafariFont;
            TrailTabScoreWord.font = SafariFont;
            TrailTabTrailWord.font = SafariFont;
            // Rows 1 to 6 are visited, so TrailsNoText, TrailsNameText and TrailsScoreText each
            // need at least seven entries. The trails row loop further down uses the same range
            // and has the same need.
            for(int TMYCount=1;TMYCount<7;TMYCount++)
            {
                TrailsNoText[TMYCount].font = SafariFont;
                TrailsNameText[TMYCount].font = SafariFont;
                TrailsScoreText[TMYCount].font = SafariFont;
            }
            StatsAnimalNameText.font = SafariFont;
            StatsDistanceText.font = SafariFont;
            StatsMetresText.font = SafariFont;
            StatsWeightText.font = SafariFont;
            StatsRewardText.font = SafariFont;
            CoinText.font = SafariFont;
            ScopeBulletsNo.font = SafariFont;
            GunRiffleName.font = SafariFont;
            GunElephantName.font = SafariFont;
            GunElephantBulletsAm.font = SafariFont;
            TrailEndWordText.font = SafariFont;
            TrailTimeWordText.font = SafariFont;
            TrailTimeText.font = SafariFont;
            TrailsPleaseWait.font = SafariFont;
            TrailUnableSubmit.font = SafariFont;
            TrailUnableRetrieve.font = SafariFont;
            TrailNoInternetConnection.font = SafariFont;
            TrailsRefreshingScores.font = SafariFont;
            TrailsCheckingConnection.font = SafariFont;
            ControlsInvertYAxis.font = SafariFont;
            ControlsSensitivity.font = SafariFont;
            ControlsTaptoMove.font = SafariFont;
            ControlsTaptoStop.font = SafariFont;
            ControlsSensMarks.font = SafariFont;
            ControlsBookEndSt.font = SafariFont;
            ControlsBookEndFn.font = SafariFont;
            ControlsHoldDown.font = SafariFont;
            ControlsToMove.font = SafariFont;
            ControlsInvertYOff.font = SafariFont;
            ControlsInvertYOn.font = SafariFont;
            TrailsCheckingConnection.font = SafariFont;
        }
        // This is integer division, so an odd width drops the half pixel. For example, 855 gives
        // 427, and 960 gives 480.
        int TempPixelDim = OurScreenWidth/2;
        // pixelOffset hands back a copy of a Vector2 struct. Changing the copy does nothing until
        // it is assigned back to the property. Each field is therefore edited with a read, change
        // and write-back. Each new read comes after the previous write, so the y edit starts from
        // a value that already has the new x. A merged rewrite must keep both edits on one copy
        // before writing it back.
        Vector2 TempPixOffset = SubmitYourTimeWord.pixelOffset;
        float TempPixelY;
        Rect TempPixelInset;
        int TempPixelX;
        TempPixOffset = SubmitYourTimeWord.pixelOffset;
        TempPixelX = TempPixelDim;
        // The x is not scaled. It is replaced by the absolute horizontal middle of the screen. The
        // y below is the authored y times TScreenY. On 960 by 640, an authored y of 100 becomes
        // 200 and x becomes 480.
        TempPixOffset.x = TempPixelX;
        SubmitYourTimeWord.pixelOffset = TempPixOffset;
        TempPixOffset = SubmitYourTimeWord.pixelOffset;
        TempPixelY = TempPixOffset.y*TScreenY;
        TempPixOffset = SubmitYourTimeWord.pixelOffset;
        TempPixOffset.y = TempPixelY;
        SubmitYourTimeWord.pixelOffset = TempPixOffset;
        // This caption gets the same treatment: x becomes half the screen width, and the authored
        // y is scaled. Since both Submit captions share the midline, the one that shows is told
        // apart by the other code that enables it, not by position.
        TempPixOffset = SubmitYourScoreWord.pixelOffset;
        TempPixelX = OurScreenWidth/2;
        TempPixOffset.x = TempPixelX;
        SubmitYourScoreWord.pixelOffset = TempPixOffset;
        TempPixOffset = SubmitYourScoreWord.pixelOffset;
        TempPixelY = TempPixOffset.y*TScreenY;
        TempPixOffset = SubmitYourScoreWord.pixelOffset;
        TempPixOffset.y = TempPixelY;
        SubmitYourScoreWord.pixelOffset = TempPixOffset;
        // For the Yes and No words, only y is scaled at this point. Their x values are overwritten
        // a few lines later with fractions of the screen width, so the authored x values of these
        // two captions have no effect.
        TempPixOffset = SubmitYesWord.pixelOffset;
        TempPixelY = TempPixOffset.y*TScreenY;
        TempPixOffset = SubmitYesWord.pixelOffset;
        TempPixOffset.y = TempPixelY;
        SubmitYesWord.pixelOffset = TempPixOffset;
        TempPixOffset = SubmitNoWord.pixelOffset;
        TempPixelY = TempPixOffset.y*TScreenY;
        TempPixOffset = SubmitNoWord.pixelOffset;
        TempPixOffset.y = TempPixelY;
        SubmitNoWord.pixelOffset = TempPixOffset;
        // Yes is placed at one third of the width, using integer division. A 960-wide screen gives
        // x 320, and a 1000-wide screen gives 333 rather than 333.33.
        TempPixelDim = OurScreenWidth/3;
        TempPixOffset = SubmitYesWord.pixelOffset;
        TempPixelX = TempPixelDim;
        TempPixOffset.x = TempPixelX;
        SubmitYesWord.pixelOffset = TempPixOffset;
        // OurScreenWidth/4 is an integer division done before the multiply by 2.8. On 960 this
        // gives 240 times 2.8, which is 672. On 854 it gives 213 times 2.8, which is 596.4. The No
        // word therefore sits near seven tenths of the width.
        float SubmitNoWordX = OurScreenWidth/4*2.8f;
        TempPixOffset = SubmitNoWord.pixelOffset;
        TempPixOffset.x = SubmitNoWordX;
        SubmitNoWord.pixelOffset = TempPixOffset;

        // For the fade image, only height and width are replaced, with the exact screen size. The
        // inset's x and y keep their authored values, so the image fills the screen only if its
        // origin is already where it needs to be.
        TempPixelDim = OurScreenHeight;
        TempPixelInset = FadeOutImage.pixelInset;
        Rect FadeOutImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        FadeOutImageRect.height = TempPixelX;
        FadeOutImage.pixelInset = FadeOutImageRect;
        TempPixelDim = OurScreenWidth;
        TempPixelInset = FadeOutImage.pixelInset;
        FadeOutImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        FadeOutImageRect.width = TempPixelX;
        FadeOutImage.pixelInset = FadeOutImageRect;

        // The border, scope, title scope and menu overlay images are stretched the same way:
        // height, then width, set straight from the screen size with no ratio. An 800 by 480
        // screen gives each one a height of 480 and a width of 800, whatever size was authored.
        TempPixelDim = OurScreenHeight;
        TempPixelInset = BorderImage.pixelInset;
        Rect BorderImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        BorderImageRect.height = TempPixelX;
        BorderImage.pixelInset = BorderImageRect;
        TempPixelDim = OurScreenWidth;
        TempPixelInset = BorderImage.pixelInset;
        BorderImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        BorderImageRect.width = TempPixelX;
        BorderImage.pixelInset = BorderImageRect;
        TempPixelDim = OurScreenHeight;
        TempPixelInset = ScopeImage.pixelInset;
        Rect ScopeImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        ScopeImageRect.height = TempPixelX;
        ScopeImage.pixelInset = ScopeImageRect;
        TempPixelDim = OurScreenWidth;
        TempPixelInset = ScopeImage.pixelInset;
        ScopeImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        ScopeImageRect.width = TempPixelX;
        ScopeImage.pixelInset = ScopeImageRect;
        TempPixelDim = OurScreenHeight;
        TempPixelInset = TitleScopeImage.pixelInset;
        Rect TitleScopeImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        TitleScopeImageRect.height = TempPixelX;
        TitleScopeImage.pixelInset = TitleScopeImageRect;
        TempPixelDim = OurScreenWidth;
        TempPixelInset = TitleScopeImage.pixelInset;
        TitleScopeImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        TitleScopeImageRect.width = TempPixelX;
        TitleScopeImage.pixelInset = TitleScopeImageRect;
        TempPixelDim = OurScreenHeight;
        TempPixelInset = MenuOverlayImage.pixelInset;
        Rect MenuOverlayImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        MenuOverlayImageRect.height = TempPixelX;
        MenuOverlayImage.pixelInset = MenuOverlayImageRect;
        TempPixelDim = OurScreenWidth;
        TempPixelInset = MenuOverlayImage.pixelInset;
        MenuOverlayImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        MenuOverlayImageRect.width = TempPixelX;
        MenuOverlayImage.pixelInset = MenuOverlayImageRect;

        // For the logo, the height is scaled first and then the width. The x is centred only after
        // that, because the centring formula needs the already-scaled width. Finally y is scaled.
        // On 960 by 640, an authored 300 by 100 logo at y 150 becomes 600 by 200, with x 180 and y
        // 300.
        TempPixelInset = SafariLogoImage.pixelInset;
        float SafariLogoImagePXHeight = TempPixelInset.height*TScreenY;
        Rect SafariLogoImageRect = SafariLogoImage.pixelInset;
        SafariLogoImageRect.height = SafariLogoImagePXHeight;
        SafariLogoImage.pixelInset = SafariLogoImageRect;
        TempPixelInset = SafariLogoImage.pixelInset;
        float SafariLogoImagePXWidth = TempPixelInset.width*TScreenX;
        SafariLogoImageRect = SafariLogoImage.pixelInset;
        SafariLogoImageRect.width = SafariLogoImagePXWidth;
        SafariLogoImage.pixelInset = SafariLogoImageRect;
        TempPixelInset = SafariLogoImage.pixelInset;
        // The left edge is half the screen width minus half the logo's current width. If this line
        // ran before the width scaling, the logo would sit off centre by half the growth. For
        // example, with the old width 300 on a 960 screen, x would be 330 instead of 180.
        float SSCenterX = OurScreenWidth/2-TempPixelInset.width/2;
        SafariLogoImageRect = SafariLogoImage.pixelInset;
        SafariLogoImageRect.x = SSCenterX;
        SafariLogoImage.pixelInset = SafariLogoImageRect;
        TempPixelInset = SafariLogoImage.pixelInset;
        float SSCenterY = TempPixelInset.y*TScreenY;
        SafariLogoImageRect = SafariLogoImage.pixelInset;
        SafariLogoImageRect.y = SSCenterY;
        SafariLogoImage.pixelInset = SafariLogoImageRect;


        // The touch-to-start image follows the same order as the logo: scale the width, scale the
        // height, centre x using the new width, then scale y. With an authored width of 200 on a
        // 960 by 640 screen, the width becomes 400 and x becomes 480 minus 200, which is 280.
        TempPixelInset = TouchToStartImage.pixelInset;
        float TouchToStartImagePXWidth = TempPixelInset.width*TScreenX;
        Rect TouchToStartImageRect = TouchToStartImage.pixelInset;
        TouchToStartImageRect.width = TouchToStartImagePXWidth;
        TouchToStartImage.pixelInset = TouchToStartImageRect;
        TempPixelInset = TouchToStartImage.pixelInset;
        float TouchToStartImagePXHeight = TempPixelInset.height*TScreenY;
        TouchToStartImageRect = TouchToStartImage.pixelInset;
        TouchToStartImageRect.height = TouchToStartImagePXHeight;
        TouchToStartImage.pixelInset = TouchToStartImageRect;
        TempPixelInset = TouchToStartImage.pixelInset;
        float TSCenterX = OurScreenWidth/2-TempPixelInset.width/2;
        TouchToStartImageRect = TouchToStartImage.pixelInset;
        TouchToStartImageRect.x = TSCenterX;
        TouchToStartImage.pixelInset = TouchToStartImageRect;
        TempPixelInset = TouchToStartImage.pixelInset;
        float TSCenterY = TempPixelInset.y*TScreenY;
        TouchToStartImageRect = TouchToStartImage.pixelInset;
        TouchToStartImageRect.y = TSCenterY;
        TouchToStartImage.pixelInset = TouchToStartImageRect;

        // The giraffe's x is set to the full screen width, and the monkey's y is set to the full
        // screen height. Neither value is scaled, and neither is changed again in this method. On
        // 960 by 640, these become 960 and 640 whatever the authored values were.
        TempPixelDim = OurScreenWidth;
        TempPixelInset = BorderGiraffeImage.pixelInset;
        Rect BorderGiraffeImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        BorderGiraffeImageRect.x = TempPixelX;
        BorderGiraffeImage.pixelInset = BorderGiraffeImageRect;
        TempPixelDim = OurScreenHeight;
        TempPixelInset = BorderMonkeyImage.pixelInset;
        Rect BorderMonkeyImageRect = TempPixelInset;
        TempPixelX = TempPixelDim;
        BorderMonkeyImageRect.y = TempPixelX;
        BorderMonkeyImage.pixelInset = BorderMonkeyImageRect;
        // The giraffe's and rhino's y values are scaled from their authored values. The monkey's y
        // is left out here because it was already set to the screen height above; scaling it would
        // move it off that edge.
        TempPixelInset = BorderGiraffeImage.pixelInset;
        float BGOriY = TempPixelInset.y*TScreenY;
        TempPixelInset = BorderGiraffeImage.pixelInset;
        Rect BorderGiraffeImageRectPre = TempPixelInset;
        BorderGiraffeImageRectPre.y = BGOriY;
        BorderGiraffeImage.pixelInset = BorderGiraffeImageRectPre;
        TempPixelInset = BorderRhinoImage.pixelInset;
        float BROriY = TempPixelInset.y*TScreenY;
        TempPixelInset = BorderRhinoImage.pixelInset;
        Rect BorderRhinoImageRectPre = TempPixelInset;
        BorderRhinoImageRectPre.y = BROriY;
        BorderRhinoImage.pixelInset = BorderRhinoImageRectPre;
        // All three border animals get their widths scaled, and then their heights scaled further
        // down. The rhino's x keeps its authored value, because no step here changes it.
        TempPixelInset = BorderGiraffeImage.pixelInset;
        float BGOriWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = BorderGiraffeImage.pixelInset;
        Rect BorderGiraffeImageRectPre2 = TempPixelInset;
        BorderGiraffeImageRectPre2.width = BGOriWidth;
        BorderGiraffeImage.pixelInset = BorderGiraffeImageRectPre2;
        TempPixelInset = BorderRhinoImage.pixelInset;
        float BROriWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = BorderRhinoImage.pixelInset;
        Rect BorderRhinoImageRectPre2 = TempPixelInset;
        BorderRhinoImageRectPre2.width = BROriWidth;
        BorderRhinoImage.pixelInset = BorderRhinoImageRectPre2;
        TempPixelInset = BorderMonkeyImage.pixelInset;
        float BMOriWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = BorderMonkeyImage.pixelInset;
        Rect BorderMonkeyImageRectPre = TempPixelInset;
        BorderMonkeyImageRectPre.width = BMOriWidth;
        BorderMonkeyImage.pixelInset = BorderMonkeyImageRectPre;
        TempPixelInset = BorderGiraffeImage.pixelInset;
        float BGOriHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = BorderGiraffeImage.pixelInset;
        Rect BorderGiraffeImageRectPre3 = TempPixelInset;
        BorderGiraffeImageRectPre3.height = BGOriHeight;
        BorderGiraffeImage.pixelInset = BorderGiraffeImageRectPre3;
        TempPixelInset = BorderRhinoImage.pixelInset;
        float BROriHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = BorderRhinoImage.pixelInset;
        Rect BorderRhinoImageRectPre3 = TempPixelInset;
        BorderRhinoImageRectPre3.height = BROriHeight;
        BorderRhinoImage.pixelInset = BorderRhinoImageRectPre3;
        TempPixelInset = BorderMonkeyImage.pixelInset;
        float BMOriHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = BorderMonkeyImage.pixelInset;
        Rect BorderMonkeyImageRectPre2 = TempPixelInset;
        BorderMonkeyImageRectPre2.height = BMOriHeight;
        BorderMonkeyImage.pixelInset = BorderMonkeyImageRectPre2;

        // The single player and multiplayer buttons get their height scaled, then their width.
        // This must happen before the centring steps below, which read the scaled width.
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        float MenuSinglePlayPXHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        Rect MenuSinglePlayImageRect = TempPixelInset;
        MenuSinglePlayImageRect.height = MenuSinglePlayPXHeight;
        MenuSinglePlayImage.pixelInset = MenuSinglePlayImageRect;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        float MenuSinglePlayPXWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        Rect MenuSinglePlayImageRectPre = TempPixelInset;
        MenuSinglePlayImageRectPre.width = MenuSinglePlayPXWidth;
        MenuSinglePlayImage.pixelInset = MenuSinglePlayImageRectPre;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        float MenuMultiplayerPXHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        Rect MenuMultiplayerImageRect = TempPixelInset;
        MenuMultiplayerImageRect.height = MenuMultiplayerPXHeight;
        MenuMultiplayerImage.pixelInset = MenuMultiplayerImageRect;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        float MenuMultiplayerPXWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        Rect MenuMultiplayerImageRectPre = TempPixelInset;
        MenuMultiplayerImageRectPre.width = MenuMultiplayerPXWidth;
        MenuMultiplayerImage.pixelInset = MenuMultiplayerImageRectPre;

        // Each button's left edge is the screen midline minus half its scaled width. Both buttons
        // are therefore centred horizontally, whatever x was authored. For example, with a scaled
        // width of 300 on a 960 screen, x is 480 minus 150, which is 330. The y values are scaled
        // next, so the two buttons keep their authored vertical gap times TScreenY.
        TempPixelDim = OurScreenWidth/2;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        float MenuSinglePlayCenterX = TempPixelDim - TempPixelInset.width/2;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        Rect MenuSinglePlayImageRectPre2 = TempPixelInset;
        MenuSinglePlayImageRectPre2.x = MenuSinglePlayCenterX;
        MenuSinglePlayImage.pixelInset = MenuSinglePlayImageRectPre2;
        TempPixelDim = OurScreenWidth/2;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        float MenuMultiplayerCenterX = TempPixelDim - TempPixelInset.width/2;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        Rect MenuMultiplayerImageRectPre2 = TempPixelInset;
        MenuMultiplayerImageRectPre2.x = MenuMultiplayerCenterX;
        MenuMultiplayerImage.pixelInset = MenuMultiplayerImageRectPre2;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        float MenuSiOrigY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuSinglePlayImage.pixelInset;
        Rect MenuSinglePlayImageRectPre3 = TempPixelInset;
        MenuSinglePlayImageRectPre3.y = MenuSiOrigY;
        MenuSinglePlayImage.pixelInset = MenuSinglePlayImageRectPre3;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        float MenuMuOrigY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuMultiplayerImage.pixelInset;
        Rect MenuMultiplayerImageRectPre3 = TempPixelInset;
        MenuMultiplayerImageRectPre3.y = MenuMuOrigY;
        MenuMultiplayerImage.pixelInset = MenuMultiplayerImageRectPre3;
        // Unlike the buttons, the two header images are not centred. All four inset values, x, y,
        // width and height, are scaled. A header authored at x 40 therefore sits at 80 on a
        // 960-wide screen, on the left rather than on the midline.
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        float MenuSinglePlayHeadPX = TempPixelInset.x*TScreenX;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        Rect MenuSingleHeaderImageRect = TempPixelInset;
        MenuSingleHeaderImageRect.x = MenuSinglePlayHeadPX;
        MenuSingleHeaderImage.pixelInset = MenuSingleHeaderImageRect;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        float MenuSinglePlayHeadPY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        Rect MenuSingleHeaderImageRectPre = TempPixelInset;
        MenuSingleHeaderImageRectPre.y = MenuSinglePlayHeadPY;
        MenuSingleHeaderImage.pixelInset = MenuSingleHeaderImageRectPre;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        float MenuSinglePlayHeadPXWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        Rect MenuSingleHeaderImageRectPre2 = TempPixelInset;
        MenuSingleHeaderImageRectPre2.width = MenuSinglePlayHeadPXWidth;
        MenuSingleHeaderImage.pixelInset = MenuSingleHeaderImageRectPre2;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        float MenuSinglePlayHeadPYHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuSingleHeaderImage.pixelInset;
        Rect MenuSingleHeaderImageRectPre3 = TempPixelInset;
        MenuSingleHeaderImageRectPre3.height = MenuSinglePlayHeadPYHeight;
        MenuSingleHeaderImage.pixelInset = MenuSingleHeaderImageRectPre3;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        float MenuMultiHdPX = TempPixelInset.x*TScreenX;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        Rect MenuMultiplayerHdImageRect = TempPixelInset;
        MenuMultiplayerHdImageRect.x = MenuMultiHdPX;
        MenuMultiplayerHdImage.pixelInset = MenuMultiplayerHdImageRect;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        float MenuMultiHdPY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        Rect MenuMultiplayerHdImageRectPre = TempPixelInset;
        MenuMultiplayerHdImageRectPre.y = MenuMultiHdPY;
        MenuMultiplayerHdImage.pixelInset = MenuMultiplayerHdImageRectPre;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        float MenuMultiHdPXWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        Rect MenuMultiplayerHdImageRectPre2 = TempPixelInset;
        MenuMultiplayerHdImageRectPre2.width = MenuMultiHdPXWidth;
        MenuMultiplayerHdImage.pixelInset = MenuMultiplayerHdImageRectPre2;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        float MenuMultiHdPYHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuMultiplayerHdImage.pixelInset;
        Rect MenuMultiplayerHdImageRectPre3 = TempPixelInset;
        MenuMultiplayerHdImageRectPre3.height = MenuMultiHdPYHeight;
        MenuMultiplayerHdImage.pixelInset = MenuMultiplayerHdImageRectPre3;
        // The pause box gets all four inset values scaled by the matching axis ratio. Its position
        // and size therefore stay in the same proportion to the screen as on the 480 by 320
        // reference.
        TempPixelInset = PauseBoxImage.pixelInset;
        float PauseBoxImagePX = TempPixelInset.x*TScreenX;
        TempPixelInset = PauseBoxImage.pixelInset;
        Rect PauseBoxImageRect = TempPixelInset;
        PauseBoxImageRect.x = PauseBoxImagePX;
        PauseBoxImage.pixelInset = PauseBoxImageRect;
        TempPixelInset = PauseBoxImage.pixelInset;
        float PauseBoxImagePY = TempPixelInset.y*TScreenY;
        TempPixelInset = PauseBoxImage.pixelInset;
        Rect PauseBoxImageRectPre = TempPixelInset;
        PauseBoxImageRectPre.y = PauseBoxImagePY;
        PauseBoxImage.pixelInset = PauseBoxImageRectPre;
        TempPixelInset = PauseBoxImage.pixelInset;
        float PauseBoxImagePXWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = PauseBoxImage.pixelInset;
        Rect PauseBoxImageRectPre2 = TempPixelInset;
        PauseBoxImageRectPre2.width = PauseBoxImagePXWidth;
        PauseBoxImage.pixelInset = PauseBoxImageRectPre2;
        TempPixelInset = PauseBoxImage.pixelInset;
        float PauseBoxImagePYHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = PauseBoxImage.pixelInset;
        Rect PauseBoxImageRectPre3 = TempPixelInset;
        PauseBoxImageRectPre3.height = PauseBoxImagePYHeight;
        PauseBoxImage.pixelInset = PauseBoxImageRectPre3;
        // The dark overlay is scaled rather than set to the screen size. An overlay authored as
        // exactly 480 by 320 still ends up filling the screen, because each axis uses its own
        // ratio. For example, on 800 by 480, 480 times 1.667 gives 800 and 320 times 1.5 gives
        // 480.
        TempPixelInset = DarkOverlayImage.pixelInset;
        float DarkOverlayImagePX = TempPixelInset.x*TScreenX;
        TempPixelInset = DarkOverlayImage.pixelInset;
        Rect DarkOverlayImageRect = TempPixelInset;
        DarkOverlayImageRect.x = DarkOverlayImagePX;
        DarkOverlayImage.pixelInset = DarkOverlayImageRect;
        TempPixelInset = DarkOverlayImage.pixelInset;
        float DarkOverlayImagePY = TempPixelInset.y*TScreenY;
        TempPixelInset = DarkOverlayImage.pixelInset;
        Rect DarkOverlayImageRectPre = TempPixelInset;
        DarkOverlayImageRectPre.y = DarkOverlayImagePY;
        DarkOverlayImage.pixelInset = DarkOverlayImageRectPre;
        TempPixelInset = DarkOverlayImage.pixelInset;
        float DarkOverlayImagePXWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = DarkOverlayImage.pixelInset;
        Rect DarkOverlayImageRectPre2 = TempPixelInset;
        DarkOverlayImageRectPre2.width = DarkOverlayImagePXWidth;
        DarkOverlayImage.pixelInset = DarkOverlayImageRectPre2;
        TempPixelInset = DarkOverlayImage.pixelInset;
        float DarkOverlayImagePYHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = DarkOverlayImage.pixelInset;
        Rect DarkOverlayImageRectPre3 = TempPixelInset;
        DarkOverlayImageRectPre3.height = DarkOverlayImagePYHeight;
        DarkOverlayImage.pixelInset = DarkOverlayImageRectPre3;


        // The trophies, trails and controls buttons get their y values scaled, then their heights,
        // then their widths. Their x values are handled separately below, because each button uses
        // a different horizontal rule.
        TempPixelInset = MenuTrophiesImage.pixelInset;
        float MenuTrophyOriY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuTrophiesImage.pixelInset;
        Rect MenuTrophiesImageRect = TempPixelInset;
        MenuTrophiesImageRect.y = MenuTrophyOriY;
        MenuTrophiesImage.pixelInset = MenuTrophiesImageRect;
        TempPixelInset = MenuTrailsImage.pixelInset;
        float MenuTrailOriY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuTrailsImage.pixelInset;
        Rect MenuTrailsImageRect = TempPixelInset;
        MenuTrailsImageRect.y = MenuTrailOriY;
        MenuTrailsImage.pixelInset = MenuTrailsImageRect;
        TempPixelInset = MenuControlsImage.pixelInset;
        float MenuControlOriY = TempPixelInset.y*TScreenY;
        TempPixelInset = MenuControlsImage.pixelInset;
        Rect MenuControlsImageRect = TempPixelInset;
        MenuControlsImageRect.y = MenuControlOriY;
        MenuControlsImage.pixelInset = MenuControlsImageRect;
        TempPixelInset = MenuTrophiesImage.pixelInset;
        float MenuTrophyOriHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuTrophiesImage.pixelInset;
        Rect MenuTrophiesImageRectHeight = TempPixelInset;
        MenuTrophiesImageRectHeight.height = MenuTrophyOriHeight;
        MenuTrophiesImage.pixelInset = MenuTrophiesImageRectHeight;
        TempPixelInset = MenuTrailsImage.pixelInset;
        float MenuTrailOriHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuTrailsImage.pixelInset;
        Rect MenuTrailsImageRectHeight = TempPixelInset;
        MenuTrailsImageRectHeight.height = MenuTrailOriHeight;
        MenuTrailsImage.pixelInset = MenuTrailsImageRectHeight;
        TempPixelInset = MenuControlsImage.pixelInset;
        float MenuControlOriHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = MenuControlsImage.pixelInset;
        Rect MenuControlsImageRectHeight = TempPixelInset;
        MenuControlsImageRectHeight.height = MenuControlOriHeight;
        MenuControlsImage.pixelInset = MenuControlsImageRectHeight;
        TempPixelInset = MenuTrophiesImage.pixelInset;
        float MenuTrophyOriWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuTrophiesImage.pixelInset;
        Rect MenuTrophiesImageRect2 = TempPixelInset;
        MenuTrophiesImageRect2.width = MenuTrophyOriWidth;
        MenuTrophiesImage.pixelInset = MenuTrophiesImageRect2;
        TempPixelInset = MenuTrailsImage.pixelInset;
        float MenuTrailOriWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuTrailsImage.pixelInset;
        Rect MenuTrailsImageRect2 = TempPixelInset;
        MenuTrailsImageRect2.width = MenuTrailOriWidth;
        MenuTrailsImage.pixelInset = MenuTrailsImageRect2;
        TempPixelInset = MenuControlsImage.pixelInset;
        float MenuControlOriWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = MenuControlsImage.pixelInset;
        Rect MenuControlsImageRect2 = TempPixelInset;
        MenuControlsImageRect2.width = MenuControlOriWidth;
        MenuControlsImage.pixelInset = MenuControlsImageRect2;
        // The trophies button is kept 206 reference units from the right edge, not scaled from its
        // authored x. On 960 by 640 this gives 960 minus 412, which is 548. On 480 by 320 it gives
        // 274.
        float MenuTrophiesImageX = OurScreenWidth-(206*TScreenX);
        // The trails button is centred. The midpoint here comes from integer division before
        // conversion to float, so an 855-wide screen gives a midpoint of 427. The button's half
        // width is subtracted from it further down.
        float MenuTrailsImageX = OurScreenWidth/2;
        TempPixelInset = MenuControlsImage.pixelInset;
        // The controls button simply has its authored x scaled. It is the only one of the three
        // whose horizontal position follows the authored value, so an authored x of 20 becomes 40
        // at scale 2.
        float MenuControlsImageX = TempPixelInset.x*TScreenX;
        TempPixelInset = MenuTrophiesImage.pixelInset;
        Rect MenuTrophiesImageRect3 = TempPixelInset;
        MenuTrophiesImageRect3.x = MenuTrophiesImageX;
        MenuTrophiesImage.pixelInset = MenuTrophiesImageRect3;
        TempPixelInset = MenuTrailsImage.pixelInset;
        // Half of the trails button's already-scaled width is subtracted from the midpoint to
        // centre it. With a scaled width of 180 on a 960 screen, this gives 480 minus 90, which is
        // 390.
        float MenuTrailsImageXB = TempPixelInset.width/2;
        TempPixelInset = MenuTrailsImage.pixelInset;
        Rect MenuTrailsImageRect3 = TempPixelInset;
        MenuTrailsImageRect3.x = MenuTrailsImageX-MenuTrailsImageXB;
        MenuTrailsImage.pixelInset = MenuTrailsImageRect3;
        TempPixelInset = MenuControlsImage.pixelInset;
        Rect MenuControlsImageRect3 = TempPixelInset;
        MenuControlsImageRect3.x = MenuControlsImageX;
        MenuControlsImage.pixelInset = MenuControlsImageRect3;
        // Only the return curve's width and height are scaled. Its x and y keep their authored
        // values, so its position in pixels is the same on every screen.
        TempPixelInset = ReturnCurveImage.pixelInset;
        float ReturnCurveImageWidth = TempPixelInset.width*TScreenX;
        TempPixelInset = ReturnCurveImage.pixelInset;
        Rect ReturnCurveImageRect = TempPixelInset;
        ReturnCurveImageRect.width = ReturnCurveImageWidth;
        ReturnCurveImage.pixelInset = ReturnCurveImageRect;
        TempPixelInset = ReturnCurveImage.pixelInset;
        float ReturnCurveImageHeight = TempPixelInset.height*TScreenY;
        TempPixelInset = ReturnCurveImage.pixelInset;
        Rect ReturnCurveImageRectPre = TempPixelInset;
        ReturnCurveImageRectPre.height = ReturnCurveImageHeight;
        ReturnCurveImage.pixelInset = ReturnCurveImageRectPre;

        Vector2 TempVector2;
        // Each trophy count caption has its offset x and y scaled separately, using a fresh copy
        // each time, so both edits stick. Indices 1 to 7 match the font loop above.
        for (int TrophyNumber=1;TrophyNumber<8;TrophyNumber++)
        {
            TempVector2 = TrophyEmblemCountText[TrophyNumber].pixelOffset;
            TempVector2.x *= TScreenX;
            TrophyEmblemCountText[TrophyNumber].pixelOffset = TempVector2;
            TempVector2 = TrophyEmblemCountText[TrophyNumber].pixelOffset;
            TempVector2.y *= TScreenY;
            TrophyEmblemCountText[TrophyNumber].pixelOffset = TempVector2;
            // The colour is set on the material of whatever font the caption currently has. On
            // narrow screens, where the font swap above did not happen, this is what gives those
            // fonts FontColour. On wide screens it sets the SafariFont material colour again, to
            // the same value.
            TrophyEmblemCountText[TrophyNumber].font.material.color = FontColour;
        }

        Rect TempRect;
        // The gate cross images use indices 8 to 11, so TrophyEmblemGateCross needs at least
        // twelve entries. Entries below 8 are not scaled here. Each pass scales x, y, width and
        // height with a read, change and write-back per field.
        for (int TrophyGateCross=8;TrophyGateCross<12;TrophyGateCross++)
        {
            TempRect = TrophyEmblemGateCross[TrophyGateCross].pixelInset;
            TempRect.x *= TScreenX;
            TrophyEmblemGateCross[TrophyGateCross].pixelInset = TempRect;
            TempRect = TrophyEmblemGateCross[TrophyGateCross].pixelInset;
            TempRect.y *= TScreenY;
            TrophyEmblemGateCross[TrophyGateCross].pixelInset = TempRect;
            TempRect = TrophyEmblemGateCross[TrophyGateCross].pixelInset;
            TempRect.width *= TScreenX;
            TrophyEmblemGateCross[TrophyGateCross].pixelInset = TempRect;
            TempRect = TrophyEmblemGateCross[TrophyGateCross].pixelInset;
            TempRect.height *= TScreenY;
            TrophyEmblemGateCross[TrophyGateCross].pixelInset = TempRect;
        }

        // Each of trail rows 1 to 6 scales its gun image in all four inset fields. The same pass
        // then moves the row's number, name and score captions: first all three x offsets, then
        // all three y offsets. A row authored at y 200 lands at 400 on a 640-high screen.
        for (int TrailsGun=1;TrailsGun<7;TrailsGun++)
        {
            TempRect = TrailsGunGUI[TrailsGun].pixelInset;
            TempRect.x *= TScreenX;
            TrailsGunGUI[TrailsGun].pixelInset = TempRect;
            TempRect = TrailsGunGUI[TrailsGun].pixelInset;
            TempRect.y *= TScreenY;
            TrailsGunGUI[TrailsGun].pixelInset = TempRect;
            TempRect = TrailsGunGUI[TrailsGun].pixelInset;
            TempRect.width *= TScreenX;
            TrailsGunGUI[TrailsGun].pixelInset = TempRect;
            TempRect = TrailsGunGUI[TrailsGun].pixelInset;
            TempRect.height *= TScreenY;
            TrailsGunGUI[TrailsGun].pixelInset = TempRect;
            // The value written back is always the field just read times the
            // ratio for that axis: x uses TScreenX and y uses TScreenY.
            TempVector2 = TrailsNoText[TrailsGun].pixelOffset;
            TempVector2.x *= TScreenX;
            TrailsNoText[TrailsGun].pixelOffset = TempVector2;
            TempVector2 = TrailsNameText[TrailsGun].pixelOffset;
            TempVector2.x *= TScreenX;
            TrailsNameText[TrailsGun].pixelOffset = TempVector2;
            TempVector2 = TrailsScoreText[TrailsGun].pixelOffset;
            TempVector2.x *= TScreenX;
            TrailsScoreText[TrailsGun].pixelOffset = TempVector2;
            // The y pass for the three row captions comes after their x pass. Each one re-reads
            // the offset, so the x written above is kept when y is written back.
            TempVector2 = TrailsNoText[TrailsGun].pixelOffset;
            TempVector2.y *= TScreenY;
            TrailsNoText[TrailsGun].pixelOffset = TempVector2;
            TempVector2 = TrailsNameText[TrailsGun].pixelOffset;
            TempVector2.y *= TScreenY;
            TrailsNameText[TrailsGun].pixelOffset = TempVector2;
            TempVector2 = TrailsScoreText[TrailsGun].pixelOffset;
            TempVector2.y *= TScreenY;
            TrailsScoreText[TrailsGun].pixelOffset = TempVector2;
        }

        // The refresh button, the ranking panel, the slider and the slider ball each get x, y,
        // width and height scaled. Both slider pieces use the same ratios, so the ball keeps its
        // place along the bar. For example, a bar at x 100 and a ball at x 150 become 200 and 300
        // at scale 2.
        TempRect = TrailsRefreshText.pixelInset;
        float TrailsRefreshTextX = TempRect.x*TScreenX;
        TempRect = TrailsRefreshText.pixelInset;
        TempRect.x = TrailsRefreshTextX;
        TrailsRefreshText.pixelInset = TempRect;
        TempRect = TrailsRefreshText.pixelInset;
        float TrailsRefreshTextY = TempRect.y*TScreenY;
        TempRect = TrailsRefreshText.pixelInset;
        TempRect.y = TrailsRefreshTextY;
        TrailsRefreshText.pixelInset = TempRect;
        TempRect = TrailsRefreshText.pixelInset;
        float TrailsRefreshTextPW = TempRect.width*TScreenX;
        TempRect = TrailsRefreshText.pixelInset;
        TempRect.width = TrailsRefreshTextPW;
        TrailsRefreshText.pixelInset = TempRect;
        TempRect = TrailsRefreshText.pixelInset;
        float TrailsRefreshTextPH = TempRect.height*TScreenY;
        TempRect = TrailsRefreshText.pixelInset;
        TempRect.height = TrailsRefreshTextPH;
        TrailsRefreshText.pixelInset = TempRect;
        TempRect = TrailsRankedGUI.pixelInset;
        float TrailsRankedGUIX = TempRect.x*TScreenX;
        TempRect = TrailsRankedGUI.pixelInset;
        TempRect.x = TrailsRankedGUIX;
        TrailsRankedGUI.pixelInset = TempRect;
        TempRect = TrailsRankedGUI.pixelInset;
        float TrailsRankedGUIY = TempRect.y*TScreenY;
        TempRect = TrailsRankedGUI.pixelInset;
        TempRect.y = TrailsRankedGUIY;
        TrailsRankedGUI.pixelInset = TempRect;
        TempRect = TrailsRankedGUI.pixelInset;
        float TrailsRankedGUIW = TempRect.width*TScreenX;
        TempRect = TrailsRankedGUI.pixelInset;
        TempRect.width = TrailsRankedGUIW;
        TrailsRankedGUI.pixelInset = TempRect;
        TempRect = TrailsRankedGUI.pixelInset;
        float TrailsRankedGUIH = TempRect.height*TScreenY;
        TempRect = TrailsRankedGUI.pixelInset;
        TempRect.height = TrailsRankedGUIH;
        TrailsRankedGUI.pixelInset = TempRect;
        // The slider is scaled in place like the other panels. Any code that later moves the ball
        // along it works in the scaled pixel space set here.
        TempRect = TrailSliderGUI.pixelInset;
        float TrailSliderGUIX = TempRect.x*TScreenX;
        TempRect = TrailSliderGUI.pixelInset;
        TempRect.x = TrailSliderGUIX;
        TrailSliderGUI.pixelInset = TempRect;
        TempRect = TrailSliderGUI.pixelInset;
        float TrailSliderGUIY = TempRect.y*TScreenY;
        TempRect = TrailSliderGUI.pixelInset;
        TempRect.y = TrailSliderGUIY;
        TrailSliderGUI.pixelInset = TempRect;
        TempRect = TrailSliderGUI.pixelInset;
        float TrailSliderGUIW = TempRect.width*TScreenX;
        TempRect = TrailSliderGUI.pixelInset;
        TempRect.width = TrailSliderGUIW;
        TrailSliderGUI.pixelInset = TempRect;
        TempRect = TrailSliderGUI.pixelInset;
        float TrailSliderGUIH = TempRect.height*TScreenY;
        TempRect = TrailSliderGUI.pixelInset;
        TempRect.height = TrailSliderGUIH;
        TrailSliderGUI.pixelInset = TempRect;
        TempRect = TrailSliderBallGUI.pixelInset;
        float TrailSliderBallGUIX = TempRect.x*TScreenX;
        TempRect = TrailSliderBallGUI.pixelInset;
        TempRect.x = TrailSliderBallGUIX;
        TrailSliderBallGUI.pixelInset = TempRect;
        TempRect = TrailSliderBallGUI.pixelInset;
        float TrailSliderBallGUIY = TempRect.y*TScreenY;
        TempRect = TrailSliderBallGUI.pixelInset;
        TempRect.y = TrailSliderBallGUIY;
        TrailSliderBallGUI.pixelInset = TempRect;
        TempRect = TrailSliderBallGUI.pixelInset;
        float TrailSliderBallGUIW = TempRect.width*TScreenX;
        TempRect = TrailSliderBallGUI.pixelInset;
        TempRect.width = TrailSliderBallGUIW;
        TrailSliderBallGUI.pixelInset = TempRect;
        TempRect = TrailSliderBallGUI.pixelInset;
        float TrailSliderBallGUIH = TempRect.height*TScreenY;
        TempRect = TrailSliderBallGUI.pixelInset;
        TempRect.height = TrailSliderBallGUIH;
        TrailSliderBallGUI.pixelInset = TempRect;
        // The two tab captions have their offsets scaled, and the two tab images have all four
        // inset values scaled. Captions and images use the same ratios, so each word stays over
        // its tab in the same relative spot.
        TempVector2 = TrailTabScoreWord.pixelOffset;
        float TrailTabScoreWordPX = TempVector2.x*TScreenX;
        TempVector2 = TrailTabScoreWord.pixelOffset;
        TempVector2.x = TrailTabScoreWordPX;
        TrailTabScoreWord.pixelOffset = TempVector2;
        TempVector2 = TrailTabScoreWord.pixelOffset;
        float TrailTabScoreWordPY = TempVector2.y*TScreenY;
        TempVector2 = TrailTabScoreWord.pixelOffset;
        TempVector2.y = TrailTabScoreWordPY;
        TrailTabScoreWord.pixelOffset = TempVector2;
        TempVector2 = TrailTabTrailWord.pixelOffset;
        float TrailTabTrailWordPX = TempVector2.x*TScreenX;
        TempVector2 = TrailTabTrailWord.pixelOffset;
        TempVector2.x = TrailTabTrailWordPX;
        TrailTabTrailWord.pixelOffset = TempVector2;
        TempVector2 = TrailTabTrailWord.pixelOffset;
        float TrailTabTrailWordPY = TempVector2.y*TScreenY;
        TempVector2 = TrailTabTrailWord.pixelOffset;
        TempVector2.y = TrailTabTrailWordPY;
        TrailTabTrailWord.pixelOffset = TempVector2;
        TempRect = TrailTabScoreObj.pixelInset;
        float TrailTabScoreObjX = TempRect.x*TScreenX;
        TempRect = TrailTabScoreObj.pixelInset;
        TempRect.x = TrailTabScoreObjX;
        TrailTabScoreObj.pixelInset = TempRect;
        TempRect = TrailTabScoreObj.pixelInset;
        float TrailTabScoreObjY = TempRect.y*TScreenY;
        TempRect = TrailTabScoreObj.pixelInset;
        TempRect.y = TrailTabScoreObjY;
        TrailTabScoreObj.pixelInset = TempRect;
        TempRect = TrailTabScoreObj.pixelInset;
        float TrailTabScoreObjW = TempRect.width*TScreenX;
        TempRect = TrailTabScoreObj.pixelInset;
        TempRect.width = TrailTabScoreObjW;
        TrailTabScoreObj.pixelInset = TempRect;
        TempRect = TrailTabScoreObj.pixelInset;
        float TrailTabScoreObjH = TempRect.height*TScreenY;
        TempRect = TrailTabScoreObj.pixelInset;
        TempRect.height = TrailTabScoreObjH;
        TrailTabScoreObj.pixelInset = TempRect;
        TempRect = TrailTabTrailObj.pixelInset;
        float TrailTailTabObjX = TempRect.x*TScreenX;
        TempRect = TrailTabTrailObj.pixelInset;
        TempRect.x = TrailTailTabObjX;
        TrailTabTrailObj.pixelInset = TempRect;
        TempRect = TrailTabTrailObj.pixelInset;
        float TrailTailTabObjY = TempRect.y*TScreenY;
        TempRect = TrailTabTrailObj.pixelInset;
        TempRect.y = TrailTailTabObjY;
        TrailTabTrailObj.pixelInset = TempRect;
        TempRect = TrailTabTrailObj.pixelInset;
        float TrailTailTabObjW = TempRect.width*TScreenX;
        TempRect = TrailTabTrailObj.pixelInset;
        TempRect.width = TrailTailTabObjW;
        TrailTabTrailObj.pixelInset = TempRect;
        TempRect = TrailTabTrailObj.pixelInset;
        float TrailTailTabObjH = TempRect.height*TScreenY;
        TempRect = TrailTabTrailObj.pixelInset;
        TempRect.height = TrailTailTabObjH;
        TrailTabTrailObj.pixelInset = TempRect;
        // The ranked number caption has its offset scaled on both axes, like the other captions
        // near the ranking panel.
        TempVector2 = TrailsRankedNo.pixelOffset;
        float TrailsRankedNoPX = TempVector2.x*TScreenX;
        TempVector2 = TrailsRankedNo.pixelOffset;
        TempVector2.x = TrailsRankedNoPX;
        TrailsRankedNo.pixelOffset = TempVector2;
        TempVector2 = TrailsRankedNo.pixelOffset;
        float TrailsRankedNoPY = TempVector2.y*TScreenY;
        TempVector2 = TrailsRankedNo.pixelOffset;
        TempVector2.y = TrailsRankedNoPY;
        TrailsRankedNo.pixelOffset = TempVector2;
        // The trail status messages, unable to submit, unable to retrieve, no connection and
        // refreshing, all get the same absolute x, half the screen width. Only their y values are
        // scaled from their authored values. On 960 by 640, each one ends at x 480 whatever x it
        // was authored with.
        int TrailUnableSubmitX = OurScreenWidth/2;
        TempVector2 = TrailUnableSubmit.pixelOffset;
        TempVector2.x = TrailUnableSubmitX;
        TrailUnableSubmit.pixelOffset = TempVector2;
        TempVector2 = TrailUnableSubmit.pixelOffset;
        float TrailUnableSubmitPY = TempVector2.y*TScreenY;
        TempVector2 = TrailUnableSubmit.pixelOffset;
        TempVector2.y = TrailUnableSubmitPY;
        TrailUnableSubmit.pixelOffset = TempVector2;
        int TrailUnableRetrieveX = OurScreenWidth/2;
        TempVector2 = TrailUnableRetrieve.pixelOffset;
        TempVector2.x = TrailUnableRetrieveX;
        TrailUnableRetrieve.pixelOffset = TempVector2;
        TempVector2 = TrailUnableRetrieve.pixelOffset;
        float TrailUnableRetrievePY = TempVector2.y*TScreenY;
        TempVector2 = TrailUnableRetrieve.pixelOffset;
        TempVector2.y = TrailUnableRetrievePY;
        TrailUnableRetrieve.pixelOffset = TempVector2;
        int TrailNoInternetConnectionX = OurScreenWidth/2;
        TempVector2 = TrailNoInternetConnection.pixelOffset;
        TempVector2.x = TrailNoInternetConnectionX;
        TrailNoInternetConnection.pixelOffset = TempVector2;
        TempVector2 = TrailNoInternetConnection.pixelOffset;
        float TrailNoInternetConnectionPY = TempVector2.y*TScreenY;
        TempVector2 = TrailNoInternetConnection.pixelOffset;
        TempVector2.y = TrailNoInternetConnectionPY;
        TrailNoInternetConnection.pixelOffset = TempVector2;
        int TrailsRefreshingScoresX = OurScreenWidth/2;
        TempVector2 = TrailsRefreshingScores.pixelOffset;
        TempVector2.x = TrailsRefreshingScoresX;
        TrailsRefreshingScores.pixelOffset = TempVector2;
        TempVector2 = TrailsRefreshingScores.pixelOffset;
        float TrailsRefreshingScoresPY = TempVector2.y*TScreenY;
        TempVector2 = TrailsRefreshingScores.pixelOffset;
        TempVector2.y = TrailsRefreshingScoresPY;
        TrailsRefreshingScores.pixelOffset = TempVector2;
        // The animal stats captions, name, distance, metres, weight and reward, have both offset
        // axes scaled. Their spacing grows with the screen on each axis separately.
        TempVector2 = StatsAnimalNameText.pixelOffset;
        float StatsAnimalNameTextPX = TempVector2.x*TScreenX;
        TempVector2 = StatsAnimalNameText.pixelOffset;
        TempVector2.x = StatsAnimalNameTextPX;
        StatsAnimalNameText.pixelOffset = TempVector2;
        TempVector2 = StatsAnimalNameText.pixelOffset;
        float StatsAnimalNameTextPY = TempVector2.y*TScreenY;
        TempVector2 = StatsAnimalNameText.pixelOffset;
        TempVector2.y = StatsAnimalNameTextPY;
        StatsAnimalNameText.pixelOffset = TempVector2;
        TempVector2 = StatsDistanceText.pixelOffset;
        float StatsDistanceTextPX = TempVector2.x*TScreenX;
        TempVector2 = StatsDistanceText.pixelOffset;
        TempVector2.x = StatsDistanceTextPX;
        StatsDistanceText.pixelOffset = TempVector2;
        TempVector2 = StatsDistanceText.pixelOffset;
        float StatsDistanceTextPY = TempVector2.y*TScreenY;
        TempVector2 = StatsDistanceText.pixelOffset;
        TempVector2.y = StatsDistanceTextPY;
        StatsDistanceText.pixelOffset = TempVector2;
        TempVector2 = StatsMetresText.pixelOffset;
        float StatsMetresTextPX = TempVector2.x*TScreenX;
        TempVector2 = StatsMetresText.pixelOffset;
        TempVector2.x = StatsMetresTextPX;
        StatsMetresText.pixelOffset = TempVector2;
        TempVector2 = StatsMetresText.pixelOffset;
        float StatsMetresTextPY = TempVector2.y*TScreenY;
        TempVector2 = StatsMetresText.pixelOffset;
        TempVector2.y = StatsMetresTextPY;
        StatsMetresText.pixelOffset = TempVector2;
        TempVector2 = StatsWeightText.pixelOffset;
        float StatsWeightTextPX = TempVector2.x*TScreenX;
        TempVector2 = StatsWeightText.pixelOffset;
        TempVector2.x = StatsWeightTextPX;
        StatsWeightText.pixelOffset = TempVector2;
        TempVector2 = StatsWeightText.pixelOffset;
        float StatsWeightTextPY = TempVector2.y*TScreenY;
        TempVector2 = StatsWeightText.pixelOffset;
        TempVector2.y = StatsWeightTextPY;
        StatsWeightText.pixelOffset = TempVector2;
        TempVector2 = StatsRewardText.pixelOffset;
        float StatsRewardTextPX = TempVector2.x*TScreenX;
        TempVector2 = StatsRewardText.pixelOffset;
        TempVector2.x = StatsRewardTextPX;
        StatsRewardText.pixelOffset = TempVector2;
        TempVector2 = StatsRewardText.pixelOffset;
        float StatsRewardTextPY = TempVector2.y*TScreenY;
        TempVector2 = StatsRewardText.pixelOffset;
        TempVector2.y = StatsRewardTextPY;
        StatsRewardText.pixelOffset = TempVector2;
        // The coin caption has its offset scaled, and the coin image has all four inset values
        // scaled. The number and its icon keep their authored spacing times the ratios.
        TempVector2 = CoinText.pixelOffset;
        float CoinTextPX = TempVector2.x*TScreenX;
        TempVector2 = CoinText.pixelOffset;
        TempVector2.x = CoinTextPX;
        CoinText.pixelOffset = TempVector2;
        TempVector2 = CoinText.pixelOffset;
        float CoinTextPY = TempVector2.y*TScreenY;
        TempVector2 = CoinText.pixelOffset;
        TempVector2.y = CoinTextPY;
        CoinText.pixelOffset = TempVector2;
        TempRect = CoinImage.pixelInset;
        float CoinImagePX = TempRect.x*TScreenX;
        TempRect = CoinImage.pixelInset;
        TempRect.x = CoinImagePX;
        CoinImage.pixelInset = TempRect;
        TempRect = CoinImage.pixelInset;
        float CoinImagePY = TempRect.y*TScreenY;
        TempRect = CoinImage.pixelInset;
        TempRect.y = CoinImagePY;
        CoinImage.pixelInset = TempRect;
        TempRect = CoinImage.pixelInset;
        float CoinImagePW = TempRect.width*TScreenX;
        TempRect = CoinImage.pixelInset;
        TempRect.width = CoinImagePW;
        CoinImage.pixelInset = TempRect;
        TempRect = CoinImage.pixelInset;
        float CoinImagePH = TempRect.height*TScreenY;
        TempRect = CoinImage.pixelInset;
        TempRect.height = CoinImagePH;
        CoinImage.pixelInset = TempRect;
        // The scope bullets image and its count caption are scaled together, so the count stays
        // placed against the icon at any screen size.
        TempRect = ScopeBulletsImage.pixelInset;
        float ScopeBulletsImagePX = TempRect.x*TScreenX;
        TempRect = ScopeBulletsImage.pixelInset;
        TempRect.x = ScopeBulletsImagePX;
        ScopeBulletsImage.pixelInset = TempRect;
        TempRect = ScopeBulletsImage.pixelInset;
        float ScopeBulletsImagePY = TempRect.y*TScreenY;
        TempRect = ScopeBulletsImage.pixelInset;
        TempRect.y = ScopeBulletsImagePY;
        ScopeBulletsImage.pixelInset = TempRect;
        TempRect = ScopeBulletsImage.pixelInset;
        float ScopeBulletsImagePW = TempRect.width*TScreenX;
        TempRect = ScopeBulletsImage.pixelInset;
        TempRect.width = ScopeBulletsImagePW;
        ScopeBulletsImage.pixelInset = TempRect;
        TempRect = ScopeBulletsImage.pixelInset;
        float ScopeBulletsImagePH = TempRect.height*TScreenY;
        TempRect = ScopeBulletsImage.pixelInset;
        TempRect.height = ScopeBulletsImagePH;
        ScopeBulletsImage.pixelInset = TempRect;
        TempVector2 = ScopeBulletsNo.pixelOffset;
        float ScopeBulletsNoPX = TempVector2.x*TScreenX;
        TempVector2 = ScopeBulletsNo.pixelOffset;
        TempVector2.x = ScopeBulletsNoPX;
        ScopeBulletsNo.pixelOffset = TempVector2;
        TempVector2 = ScopeBulletsNo.pixelOffset;
        float ScopeBulletsNoPY = TempVector2.y*TScreenY;
        TempVector2 = ScopeBulletsNo.pixelOffset;
        TempVector2.y = ScopeBulletsNoPY;
        ScopeBulletsNo.pixelOffset = TempVector2;
        // The gun pictures and their surrounding areas have every inset field scaled by its axis
        // ratio. At scale 2, an area authored as 60 by 40 at 10,10 becomes 120 by 80 at 20,20.
        TempRect = ScopeGunImage.pixelInset;
        float ScopeGunImagePX = TempRect.x*TScreenX;
        TempRect = ScopeGunImage.pixelInset;
        TempRect.x = ScopeGunImagePX;
        ScopeGunImage.pixelInset = TempRect;
        TempRect = ScopeGunImage.pixelInset;
        float ScopeGunImagePY = TempRect.y*TScreenY;
        TempRect = ScopeGunImage.pixelInset;
        TempRect.y = ScopeGunImagePY;
        ScopeGunImage.pixelInset = TempRect;
        TempRect = ScopeGunImage.pixelInset;
        float ScopeGunImagePW = TempRect.width*TScreenX;
        TempRect = ScopeGunImage.pixelInset;
        TempRect.width = ScopeGunImagePW;
        ScopeGunImage.pixelInset = TempRect;
        TempRect = ScopeGunImage.pixelInset;
        float ScopeGunImagePH = TempRect.height*TScreenY;
        TempRect = ScopeGunImage.pixelInset;
        TempRect.height = ScopeGunImagePH;
        ScopeGunImage.pixelInset = TempRect;
        TempRect = ScopeElephantGunImage.pixelInset;
        float ScopeElephantGunImagePX = TempRect.x*TScreenX;
        TempRect = ScopeElephantGunImage.pixelInset;
        TempRect.x = ScopeElephantGunImagePX;
        ScopeElephantGunImage.pixelInset = TempRect;
        TempRect = ScopeElephantGunImage.pixelInset;
        float ScopeElephantGunImagePY = TempRect.y*TScreenY;
        TempRect = ScopeElephantGunImage.pixelInset;
        TempRect.y = ScopeElephantGunImagePY;
        ScopeElephantGunImage.pixelInset = TempRect;
        TempRect = ScopeElephantGunImage.pixelInset;
        float ScopeElephantGunImagePW = TempRect.width*TScreenX;
        TempRect = ScopeElephantGunImage.pixelInset;
        TempRect.width = ScopeElephantGunImagePW;
        ScopeElephantGunImage.pixelInset = TempRect;
        TempRect = ScopeElephantGunImage.pixelInset;
        float ScopeElephantGunImagePH = TempRect.height*TScreenY;
        TempRect = ScopeElephantGunImage.pixelInset;
        TempRect.height = ScopeElephantGunImagePH;
        ScopeElephantGunImage.pixelInset = TempRect;
        TempRect = ScopeGunAreaImage.pixelInset;
        float ScopeGunAreaImagePX = TempRect.x*TScreenX;
        TempRect = ScopeGunAreaImage.pixelInset;
        TempRect.x = ScopeGunAreaImagePX;
        ScopeGunAreaImage.pixelInset = TempRect;
        TempRect = ScopeGunAreaImage.pixelInset;
        float ScopeGunAreaImagePY = TempRect.y*TScreenY;
        TempRect = ScopeGunAreaImage.pixelInset;
        TempRect.y = ScopeGunAreaImagePY;
        ScopeGunAreaImage.pixelInset = TempRect;
        TempRect = ScopeGunAreaImage.pixelInset;
        float ScopeGunAreaImagePW = TempRect.width*TScreenX;
        TempRect = ScopeGunAreaImage.pixelInset;
        TempRect.width = ScopeGunAreaImagePW;
        ScopeGunAreaImage.pixelInset = TempRect;
        TempRect = ScopeGunAreaImage.pixelInset;
        float ScopeGunAreaImagePH = TempRect.height*TScreenY;
        TempRect = ScopeGunAreaImage.pixelInset;
        TempRect.height = ScopeGunAreaImagePH;
        ScopeGunAreaImage.pixelInset = TempRect;
        TempRect = GunRiffleAreaImage.pixelInset;
        float GunRiffleAreaImagePX = TempRect.x*TScreenX;
        TempRect = GunRiffleAreaImage.pixelInset;
        TempRect.x = GunRiffleAreaImagePX;
        GunRiffleAreaImage.pixelInset = TempRect;
        TempRect = GunRiffleAreaImage.pixelInset;
        float GunRiffleAreaImagePY = TempRect.y*TScreenY;
        TempRect = GunRiffleAreaImage.pixelInset;
        TempRect.y = GunRiffleAreaImagePY;
        GunRiffleAreaImage.pixelInset = TempRect;
        TempRect = GunRiffleAreaImage.pixelInset;
        float GunRiffleAreaImagePW = TempRect.width*TScreenX;
        TempRect = GunRiffleAreaImage.pixelInset;
        TempRect.width = GunRiffleAreaImagePW;
        GunRiffleAreaImage.pixelInset = TempRect;
        TempRect = GunRiffleAreaImage.pixelInset;
        float GunRiffleAreaImagePH = TempRect.height*TScreenY;
        TempRect = GunRiffleAreaImage.pixelInset;
        TempRect.height = GunRiffleAreaImagePH;
        GunRiffleAreaImage.pixelInset = TempRect;
        TempRect = GunElephantAreaImage.pixelInset;
        float GunElephantAreaImagePX = TempRect.x*TScreenX;
        TempRect = GunElephantAreaImage.pixelInset;
        TempRect.x = GunElephantAreaImagePX;
        GunElephantAreaImage.pixelInset = TempRect;
        TempRect = GunElephantAreaImage.pixelInset;
        float GunElephantAreaImagePY = TempRect.y*TScreenY;
        TempRect = GunElephantAreaImage.pixelInset;
        TempRect.y = GunElephantAreaImagePY;
        GunElephantAreaImage.pixelInset = TempRect;
        TempRect = GunElephantAreaImage.pixelInset;
        float GunElephantAreaImagePW = TempRect.width*TScreenX;
        TempRect = GunElephantAreaImage.pixelInset;
        TempRect.width = GunElephantAreaImagePW;
        GunElephantAreaImage.pixelInset = TempRect;
        TempRect = GunElephantAreaImage.pixelInset;
        float GunElephantAreaImagePH = TempRect.height*TScreenY;
        TempRect = GunElephantAreaImage.pixelInset;
        TempRect.height = GunElephantAreaImagePH;
        GunElephantAreaImage.pixelInset = TempRect;
        // The gun name captions and the bullet amount caption have their offsets scaled on both
        // axes. They stay aligned with the gun images scaled just above.
        TempVector2 = GunRiffleName.pixelOffset;
        float GunRiffleNamePX = TempVector2.x*TScreenX;
        TempVector2 = GunRiffleName.pixelOffset;
        TempVector2.x = GunRiffleNamePX;
        GunRiffleName.pixelOffset = TempVector2;
        TempVector2 = GunRiffleName.pixelOffset;
        float GunRiffleNamePY = TempVector2.y*TScreenY;
        TempVector2 = GunRiffleName.pixelOffset;
        TempVector2.y = GunRiffleNamePY;
        GunRiffleName.pixelOffset = TempVector2;
        TempVector2 = GunElephantName.pixelOffset;
        float GunElephantNamePX = TempVector2.x*TScreenX;
        TempVector2 = GunElephantName.pixelOffset;
        TempVector2.x = GunElephantNamePX;
        GunElephantName.pixelOffset = TempVector2;
        TempVector2 = GunElephantName.pixelOffset;
        float GunElephantNamePY = TempVector2.y*TScreenY;
        TempVector2 = GunElephantName.pixelOffset;
        TempVector2.y = GunElephantNamePY;
        GunElephantName.pixelOffset = TempVector2;
        TempVector2 = GunElephantBulletsAm.pixelOffset;
        float GunElephantBulletsAmPX = TempVector2.x*TScreenX;
        TempVector2 = GunElephantBulletsAm.pixelOffset;
        TempVector2.x = GunElephantBulletsAmPX;
        GunElephantBulletsAm.pixelOffset = TempVector2;
        TempVector2 = GunElephantBulletsAm.pixelOffset;
        float GunElephantBulletsAmPY = TempVector2.y*TScreenY;
        TempVector2 = GunElephantBulletsAm.pixelOffset;
        TempVector2.y = GunElephantBulletsAmPY;
        GunElephantBulletsAm.pixelOffset = TempVector2;
        // The left and right arrows have x, y, width and height scaled, each with its own read,
        // change and write-back.
        TempRect = ArrowLeftImage.pixelInset;
        float ArrowLeftImagePX = TempRect.x*TScreenX;
        TempRect = ArrowLeftImage.pixelInset;
        TempRect.x = ArrowLeftImagePX;
        ArrowLeftImage.pixelInset = TempRect;
        TempRect = ArrowLeftImage.pixelInset;
        float ArrowLeftImagePY = TempRect.y*TScreenY;
        TempRect = ArrowLeftImage.pixelInset;
        TempRect.y = ArrowLeftImagePY;
        ArrowLeftImage.pixelInset = TempRect;
        TempRect = ArrowLeftImage.pixelInset;
        float ArrowLeftImagePW = TempRect.width*TScreenX;
        TempRect = ArrowLeftImage.pixelInset;
        TempRect.width = ArrowLeftImagePW;
        ArrowLeftImage.pixelInset = TempRect;
        TempRect = ArrowLeftImage.pixelInset;
        float ArrowLeftImagePH = TempRect.height*TScreenY;
        TempRect = ArrowLeftImage.pixelInset;
        TempRect.height = ArrowLeftImagePH;
        ArrowLeftImage.pixelInset = TempRect;
        TempRect = ArrowRightImage.pixelInset;
        float ArrowRightImagePX = TempRect.x*TScreenX;
        TempRect = ArrowRightImage.pixelInset;
        TempRect.x = ArrowRightImagePX;
        ArrowRightImage.pixelInset = TempRect;
        TempRect = ArrowRightImage.pixelInset;
        float ArrowRightImagePY = TempRect.y*TScreenY;
        TempRect = ArrowRightImage.pixelInset;
        TempRect.y = ArrowRightImagePY;
        ArrowRightImage.pixelInset = TempRect;
        TempRect = ArrowRightImage.pixelInset;
        float ArrowRightImagePW = TempRect.width*TScreenX;
        TempRect = ArrowRightImage.pixelInset;
        TempRect.width = ArrowRightImagePW;
        ArrowRightImage.pixelInset = TempRect;
        TempRect = ArrowRightImage.pixelInset;
        float ArrowRightImagePH = TempRect.height*TScreenY;
        TempRect = ArrowRightImage.pixelInset;
        TempRect.height = ArrowRightImagePH;
        ArrowRightImage.pixelInset = TempRect;
        // The joystick's outer ring and its knob are scaled by the same ratios. The knob therefore
        // keeps its place inside the ring. A knob authored 20 pixels in from the ring's edge sits
        // 40 in at scale 2.
        TempRect = JoystickOuterImage.pixelInset;
        float JoystickOuterImagePX = TempRect.x*TScreenX;
        TempRect = JoystickOuterImage.pixelInset;
        TempRect.x = JoystickOuterImagePX;
        JoystickOuterImage.pixelInset = TempRect;
        TempRect = JoystickOuterImage.pixelInset;
        float JoystickOuterImagePY = TempRect.y*TScreenY;
        TempRect = JoystickOuterImage.pixelInset;
        TempRect.y = JoystickOuterImagePY;
        JoystickOuterImage.pixelInset = TempRect;
        TempRect = JoystickOuterImage.pixelInset;
        float JoystickOuterImagePW = TempRect.width*TScreenX;
        TempRect = JoystickOuterImage.pixelInset;
        TempRect.width = JoystickOuterImagePW;
        JoystickOuterImage.pixelInset = TempRect;
        TempRect = JoystickOuterImage.pixelInset;
        float JoystickOuterImagePH = TempRect.height*TScreenY;
        TempRect = JoystickOuterImage.pixelInset;
        TempRect.height = JoystickOuterImagePH;
        JoystickOuterImage.pixelInset = TempRect;
        TempRect = JoystickImage.pixelInset;
        float JoystickImagePX = TempRect.x*TScreenX;
        TempRect = JoystickImage.pixelInset;
        TempRect.x = JoystickImagePX;
        JoystickImage.pixelInset = TempRect;
        TempRect = JoystickImage.pixelInset;
        float JoystickImagePY = TempRect.y*TScreenY;
        TempRect = JoystickImage.pixelInset;
        TempRect.y = JoystickImagePY;
        JoystickImage.pixelInset = TempRect;
        TempRect = JoystickImage.pixelInset;
        float JoystickImagePW = TempRect.width*TScreenX;
        TempRect = JoystickImage.pixelInset;
        TempRect.width = JoystickImagePW;
        JoystickImage.pixelInset = TempRect;
        TempRect = JoystickImage.pixelInset;
        float JoystickImagePH = TempRect.height*TScreenY;
        TempRect = JoystickImage.pixelInset;
        TempRect.height = JoystickImagePH;
        JoystickImage.pixelInset = TempRect;
        // The fire, big fire, brake, scope and touch-zoom buttons all get the same four-field
        // scaling. Their positions stay proportional to the screen edges of the 480 by 320 layout.
        TempRect = FireButtonImage.pixelInset;
        float FireButtonImagePX = TempRect.x*TScreenX;
        TempRect = FireButtonImage.pixelInset;
        TempRect.x = FireButtonImagePX;
        FireButtonImage.pixelInset = TempRect;
        TempRect = FireButtonImage.pixelInset;
        float FireButtonImagePY = TempRect.y*TScreenY;
        TempRect = FireButtonImage.pixelInset;
        TempRect.y = FireButtonImagePY;
        FireButtonImage.pixelInset = TempRect;
        TempRect = FireButtonImage.pixelInset;
        float FireButtonImagePW = TempRect.width*TScreenX;
        TempRect = FireButtonImage.pixelInset;
        TempRect.width = FireButtonImagePW;
        FireButtonImage.pixelInset = TempRect;
        TempRect = FireButtonImage.pixelInset;
        float FireButtonImagePH = TempRect.height*TScreenY;
        TempRect = FireButtonImage.pixelInset;
        TempRect.height = FireButtonImagePH;
        FireButtonImage.pixelInset = TempRect;
        TempRect = FireButtonBigImage.pixelInset;
        float FireButtonBigImagePX = TempRect.x*TScreenX;
        TempRect = FireButtonBigImage.pixelInset;
        TempRect.x = FireButtonBigImagePX;
        FireButtonBigImage.pixelInset = TempRect;
        TempRect = FireButtonBigImage.pixelInset;
        float FireButtonBigImagePY = TempRect.y*TScreenY;
        TempRect = FireButtonBigImage.pixelInset;
        TempRect.y = FireButtonBigImagePY;
        FireButtonBigImage.pixelInset = TempRect;
        TempRect = FireButtonBigImage.pixelInset;
        float FireButtonBigImagePW = TempRect.width*TScreenX;
        TempRect = FireButtonBigImage.pixelInset;
        TempRect.width = FireButtonBigImagePW;
        FireButtonBigImage.pixelInset = TempRect;
        TempRect = FireButtonBigImage.pixelInset;
        float FireButtonBigImagePH = TempRect.height*TScreenY;
        TempRect = FireButtonBigImage.pixelInset;
        TempRect.height = FireButtonBigImagePH;
        FireButtonBigImage.pixelInset = TempRect;
        TempRect = BrakeButtonImage.pixelInset;
        float BrakeButtonImagePX = TempRect.x*TScreenX;
        TempRect = BrakeButtonImage.pixelInset;
        TempRect.x = BrakeButtonImagePX;
        BrakeButtonImage.pixelInset = TempRect;
        TempRect = BrakeButtonImage.pixelInset;
        float BrakeButtonImagePY = TempRect.y*TScreenY;
        TempRect = BrakeButtonImage.pixelInset;
        TempRect.y = BrakeButtonImagePY;
        BrakeButtonImage.pixelInset = TempRect;
        TempRect = BrakeButtonImage.pixelInset;
        float BrakeButtonImagePW = TempRect.width*TScreenX;
        TempRect = BrakeButtonImage.pixelInset;
        TempRect.width = BrakeButtonImagePW;
        BrakeButtonImage.pixelInset = TempRect;
        TempRect = BrakeButtonImage.pixelInset;
        float BrakeButtonImagePH = TempRect.height*TScreenY;
        TempRect = BrakeButtonImage.pixelInset;
        TempRect.height = BrakeButtonImagePH;
        BrakeButtonImage.pixelInset = TempRect;
        TempRect = ScopeButtonImage.pixelInset;
        float ScopeButtonImagePX = TempRect.x*TScreenX;
        TempRect = ScopeButtonImage.pixelInset;
        TempRect.x = ScopeButtonImagePX;
        ScopeButtonImage.pixelInset = TempRect;
        TempRect = ScopeButtonImage.pixelInset;
        float ScopeButtonImagePY = TempRect.y*TScreenY;
        TempRect = ScopeButtonImage.pixelInset;
        TempRect.y = ScopeButtonImagePY;
        ScopeButtonImage.pixelInset = TempRect;
        TempRect = ScopeButtonImage.pixelInset;
        float ScopeButtonImagePW = TempRect.width*TScreenX;
        TempRect = ScopeButtonImage.pixelInset;
        TempRect.width = ScopeButtonImagePW;
        ScopeButtonImage.pixelInset = TempRect;
        TempRect = ScopeButtonImage.pixelInset;
        float ScopeButtonImagePH = TempRect.height*TScreenY;
        TempRect = ScopeButtonImage.pixelInset;
        TempRect.height = ScopeButtonImagePH;
        ScopeButtonImage.pixelInset = TempRect;
        TempRect = TouchZoomImage.pixelInset;
        float TouchZoomImagePX = TempRect.x*TScreenX;
        TempRect = TouchZoomImage.pixelInset;
        TempRect.x = TouchZoomImagePX;
        TouchZoomImage.pixelInset = TempRect;
        TempRect = TouchZoomImage.pixelInset;
        float TouchZoomImagePY = TempRect.y*TScreenY;
        TempRect = TouchZoomImage.pixelInset;
        TempRect.y = TouchZoomImagePY;
        TouchZoomImage.pixelInset = TempRect;
        TempRect = TouchZoomImage.pixelInset;
        float TouchZoomImagePW = TempRect.width*TScreenX;
        TempRect = TouchZoomImage.pixelInset;
        TempRect.width = TouchZoomImagePW;
        TouchZoomImage.pixelInset = TempRect;
        TempRect = TouchZoomImage.pixelInset;
        float TouchZoomImagePH = TempRect.height*TScreenY;
        TempRect = TouchZoomImage.pixelInset;
        TempRect.height = TouchZoomImagePH;
        TouchZoomImage.pixelInset = TempRect;
        // The trail title word and the great shot, one more and two more images are scaled in
        // position and size like the buttons.
        TempRect = TrailSafariWordImage.pixelInset;
        float TrailSafariWordImagePX = TempRect.x*TScreenX;
        TempRect = TrailSafariWordImage.pixelInset;
        TempRect.x = TrailSafariWordImagePX;
        TrailSafariWordImage.pixelInset = TempRect;
        TempRect = TrailSafariWordImage.pixelInset;
        float TrailSafariWordImagePY = TempRect.y*TScreenY;
        TempRect = TrailSafariWordImage.pixelInset;
        TempRect.y = TrailSafariWordImagePY;
        TrailSafariWordImage.pixelInset = TempRect;
        TempRect = TrailSafariWordImage.pixelInset;
        float TrailSafariWordImagePW = TempRect.width*TScreenX;
        TempRect = TrailSafariWordImage.pixelInset;
        TempRect.width = TrailSafariWordImagePW;
        TrailSafariWordImage.pixelInset = TempRect;
        TempRect = TrailSafariWordImage.pixelInset;
        float TrailSafariWordImagePH = TempRect.height*TScreenY;
        TempRect = TrailSafariWordImage.pixelInset;
        TempRect.height = TrailSafariWordImagePH;
        TrailSafariWordImage.pixelInset = TempRect;
        TempRect = GreatShotImage.pixelInset;
        float GreatShotImagePX = TempRect.x*TScreenX;
        TempRect = GreatShotImage.pixelInset;
        TempRect.x = GreatShotImagePX;
        GreatShotImage.pixelInset = TempRect;
        TempRect = GreatShotImage.pixelInset;
        float GreatShotImagePY = TempRect.y*TScreenY;
        TempRect = GreatShotImage.pixelInset;
        TempRect.y = GreatShotImagePY;
        GreatShotImage.pixelInset = TempRect;
        TempRect = GreatShotImage.pixelInset;
        float GreatShotImagePW = TempRect.width*TScreenX;
        TempRect = GreatShotImage.pixelInset;
        TempRect.width = GreatShotImagePW;
        GreatShotImage.pixelInset = TempRect;
        TempRect = GreatShotImage.pixelInset;
        float GreatShotImagePH = TempRect.height*TScreenY;
        TempRect = GreatShotImage.pixelInset;
        TempRect.height = GreatShotImagePH;
        GreatShotImage.pixelInset = TempRect;
        TempRect = GreatOneMoreImage.pixelInset;
        float GreatOneMoreImagePX = TempRect.x*TScreenX;
        TempRect = GreatOneMoreImage.pixelInset;
        TempRect.x = GreatOneMoreImagePX;
        GreatOneMoreImage.pixelInset = TempRect;
        TempRect = GreatOneMoreImage.pixelInset;
        float GreatOneMoreImagePY = TempRect.y*TScreenY;
        TempRect = GreatOneMoreImage.pixelInset;
        TempRect.y = GreatOneMoreImagePY;
        GreatOneMoreImage.pixelInset = TempRect;
        TempRect = GreatOneMoreImage.pixelInset;
        float GreatOneMoreImagePW = TempRect.width*TScreenX;
        TempRect = GreatOneMoreImage.pixelInset;
        TempRect.width = GreatOneMoreImagePW;
        GreatOneMoreImage.pixelInset = TempRect;
        TempRect = GreatOneMoreImage.pixelInset;
        float GreatOneMoreImagePH = TempRect.height*TScreenY;
        TempRect = GreatOneMoreImage.pixelInset;
        TempRect.height = GreatOneMoreImagePH;
        GreatOneMoreImage.pixelInset = TempRect;
        TempRect = GreatTwoMoreImage.pixelInset;
        float GreatTwoMoreImagePX = TempRect.x*TScreenX;
        TempRect = GreatTwoMoreImage.pixelInset;
        TempRect.x = GreatTwoMoreImagePX;
        GreatTwoMoreImage.pixelInset = TempRect;
        TempRect = GreatTwoMoreImage.pixelInset;
        float GreatTwoMoreImagePY = TempRect.y*TScreenY;
        TempRect = GreatTwoMoreImage.pixelInset;
        TempRect.y = GreatTwoMoreImagePY;
        GreatTwoMoreImage.pixelInset = TempRect;
        TempRect = GreatTwoMoreImage.pixelInset;
        float GreatTwoMoreImagePW = TempRect.width*TScreenX;
        TempRect = GreatTwoMoreImage.pixelInset;
        TempRect.width = GreatTwoMoreImagePW;
        GreatTwoMoreImage.pixelInset = TempRect;
        TempRect = GreatTwoMoreImage.pixelInset;
        float GreatTwoMoreImagePH = TempRect.height*TScreenY;
        TempRect = GreatTwoMoreImage.pixelInset;
        TempRect.height = GreatTwoMoreImagePH;
        GreatTwoMoreImage.pixelInset = TempRect;
        // The blood splash's width and height are scaled first, then it is centred horizontally
        // using that new width, and its y is scaled last. For example, an authored width of 240 on
        // a 960 by 640 screen becomes 480 wide at x 240, and an authored y of 50 becomes 100.
        TempRect = BloodSplashImage.pixelInset;
        float BloodSplashImagePW = TempRect.width*TScreenX;
        TempRect = BloodSplashImage.pixelInset;
        TempRect.width = BloodSplashImagePW;
        BloodSplashImage.pixelInset = TempRect;
        TempRect = BloodSplashImage.pixelInset;
        float BloodSplashImagePH = TempRect.height*TScreenY;
        TempRect = BloodSplashImage.pixelInset;
        TempRect.height = BloodSplashImagePH;
        BloodSplashImage.pixelInset = TempRect;
        float BloodSplashImageCenter = OurScreenWidth/2;
        TempRect = BloodSplashImage.pixelInset;
        float BloodSplashImagePX = BloodSplashImageCenter - TempRect.width/2;
        TempRect = BloodSplashImage.pixelInset;
        TempRect.x = BloodSplashImagePX;
        BloodSplashImage.pixelInset = TempRect;
        TempRect = BloodSplashImage.pixelInset;
        float BloodSplashImagePY = TempRect.y*TScreenY;
        TempRect = BloodSplashImage.pixelInset;
        TempRect.y = BloodSplashImagePY;
        BloodSplashImage.pixelInset = TempRect;
        // The checkpoint, pause title, resume, controls and quit images each get all four inset
        // fields scaled. Any code that lays them out later starts from these scaled rectangles.
        TempRect = CheckpointSaveImage.pixelInset;
        float CheckpointSaveImagePX = TempRect.x*TScreenX;
        TempRect = CheckpointSaveImage.pixelInset;
        TempRect.x = CheckpointSaveImagePX;
        CheckpointSaveImage.pixelInset = TempRect;
        TempRect = CheckpointSaveImage.pixelInset;
        float CheckpointSaveImagePY = TempRect.y*TScreenY;
        TempRect = CheckpointSaveImage.pixelInset;
        TempRect.y = CheckpointSaveImagePY;
        CheckpointSaveImage.pixelInset = TempRect;
        TempRect = CheckpointSaveImage.pixelInset;
        float CheckpointSaveImagePW = TempRect.width*TScreenX;
        TempRect = CheckpointSaveImage.pixelInset;
        TempRect.width = CheckpointSaveImagePW;
        CheckpointSaveImage.pixelInset = TempRect;
        TempRect = CheckpointSaveImage.pixelInset;
        float CheckpointSaveImagePH = TempRect.height*TScreenY;
        TempRect = CheckpointSaveImage.pixelInset;
        TempRect.height = CheckpointSaveImagePH;
        CheckpointSaveImage.pixelInset = TempRect;
        TempRect = PauseJeepSafariImage.pixelInset;
        float PauseJeepSafariImagePX = TempRect.x*TScreenX;
        TempRect = PauseJeepSafariImage.pixelInset;
        TempRect.x = PauseJeepSafariImagePX;
        PauseJeepSafariImage.pixelInset = TempRect;
        TempRect = PauseJeepSafariImage.pixelInset;
        float PauseJeepSafariImagePY = TempRect.y*TScreenY;
        TempRect = PauseJeepSafariImage.pixelInset;
        TempRect.y = PauseJeepSafariImagePY;
        PauseJeepSafariImage.pixelInset = TempRect;
        TempRect = PauseJeepSafariImage.pixelInset;
        float PauseJeepSafariImagePW = TempRect.width*TScreenX;
        TempRect = PauseJeepSafariImage.pixelInset;
        TempRect.width = PauseJeepSafariImagePW;
        PauseJeepSafariImage.pixelInset = TempRect;
        TempRect = PauseJeepSafariImage.pixelInset;
        float PauseJeepSafariImagePH = TempRect.height*TScreenY;
        TempRect = PauseJeepSafariImage.pixelInset;
        TempRect.height = PauseJeepSafariImagePH;
        PauseJeepSafariImage.pixelInset = TempRect;
        TempRect = ResumeImage.pixelInset;
        float ResumeImagePX = TempRect.x*TScreenX;
        TempRect = ResumeImage.pixelInset;
        TempRect.x = ResumeImagePX;
        ResumeImage.pixelInset = TempRect;
        TempRect = ResumeImage.pixelInset;
        float ResumeImagePY = TempRect.y*TScreenY;
        TempRect = ResumeImage.pixelInset;
        TempRect.y = ResumeImagePY;
        ResumeImage.pixelInset = TempRect;
        TempRect = ResumeImage.pixelInset;
        float ResumeImagePW = TempRect.width*TScreenX;
        TempRect = ResumeImage.pixelInset;
        TempRect.width = ResumeImagePW;
        ResumeImage.pixelInset = TempRect;
        TempRect = ResumeImage.pixelInset;
        float ResumeImagePH = TempRect.height*TScreenY;
        TempRect = ResumeImage.pixelInset;
        TempRect.height = ResumeImagePH;
        ResumeImage.pixelInset = TempRect;
        TempRect = ControlsImage.pixelInset;
        float ControlsImagePX = TempRect.x*TScreenX;
        TempRect = ControlsImage.pixelInset;
        TempRect.x = ControlsImagePX;
        ControlsImage.pixelInset = TempRect;
        TempRect = ControlsImage.pixelInset;
        float ControlsImagePY = TempRect.y*TScreenY;
        TempRect = ControlsImage.pixelInset;
        TempRect.y = ControlsImagePY;
        ControlsImage.pixelInset = TempRect;
        TempRect = ControlsImage.pixelInset;
        float ControlsImagePW = TempRect.width*TScreenX;
        TempRect = ControlsImage.pixelInset;
        TempRect.width = ControlsImagePW;
        ControlsImage.pixelInset = TempRect;
        TempRect = ControlsImage.pixelInset;
        float ControlsImagePH = TempRect.height*TScreenY;
        TempRect = ControlsImage.pixelInset;
        TempRect.height = ControlsImagePH;
        ControlsImage.pixelInset = TempRect;
        TempRect = QuitImage.pixelInset;
        float QuitImagePX = TempRect.x*TScreenX;
        TempRect = QuitImage.pixelInset;
        TempRect.x = QuitImagePX;
        QuitImage.pixelInset = TempRect;
        TempRect = QuitImage.pixelInset;
        float QuitImagePY = TempRect.y*TScreenY;
        TempRect = QuitImage.pixelInset;
        TempRect.y = QuitImagePY;
        QuitImage.pixelInset = TempRect;
        TempRect = QuitImage.pixelInset;
        float QuitImagePW = TempRect.width*TScreenX;
        TempRect = QuitImage.pixelInset;
        TempRect.width = QuitImagePW;
        QuitImage.pixelInset = TempRect;
        TempRect = QuitImage.pixelInset;
        float QuitImagePH = TempRect.height*TScreenY;
        TempRect = QuitImage.pixelInset;
        TempRect.height = QuitImagePH;
        QuitImage.pixelInset = TempRect;
        // The trail end, time label and time value captions have their offsets scaled on both
        // axes.
        TempVector2 = TrailEndWordText.pixelOffset;
        float TrailEndWordTextPX = TempVector2.x*TScreenX;
        TempVector2 = TrailEndWordText.pixelOffset;
        TempVector2.x = TrailEndWordTextPX;
        TrailEndWordText.pixelOffset = TempVector2;
        TempVector2 = TrailEndWordText.pixelOffset;
        float TrailEndWordTextPY = TempVector2.y*TScreenY;
        TempVector2 = TrailEndWordText.pixelOffset;
        TempVector2.y = TrailEndWordTextPY;
        TrailEndWordText.pixelOffset = TempVector2;
        TempVector2 = TrailTimeWordText.pixelOffset;
        float TrailTimeWordTextPX = TempVector2.x*TScreenX;
        TempVector2 = TrailTimeWordText.pixelOffset;
        TempVector2.x = TrailTimeWordTextPX;
        TrailTimeWordText.pixelOffset = TempVector2;
        TempVector2 = TrailTimeWordText.pixelOffset;
        float TrailTimeWordTextPY = TempVector2.y*TScreenY;
        TempVector2 = TrailTimeWordText.pixelOffset;
        TempVector2.y = TrailTimeWordTextPY;
        TrailTimeWordText.pixelOffset = TempVector2;
        TempVector2 = TrailTimeText.pixelOffset;
        float TrailTimeTextPX = TempVector2.x*TScreenX;
        TempVector2 = TrailTimeText.pixelOffset;
        TempVector2.x = TrailTimeTextPX;
        TrailTimeText.pixelOffset = TempVector2;
        TempVector2 = TrailTimeText.pixelOffset;
        float TrailTimeTextPY = TempVector2.y*TScreenY;
        TempVector2 = TrailTimeText.pixelOffset;
        TempVector2.y = TrailTimeTextPY;
        TrailTimeText.pixelOffset = TempVector2;
        // The invert-Y area, the tap-to-move area and the controls border have all four inset
        // values scaled, keeping them in proportion to the captions scaled below.
        TempRect = ControlsInvertYArea.pixelInset;
        float ControlsInvertYAreaPX = TempRect.x*TScreenX;
        TempRect = ControlsInvertYArea.pixelInset;
        TempRect.x = ControlsInvertYAreaPX;
        ControlsInvertYArea.pixelInset = TempRect;
        TempRect = ControlsInvertYArea.pixelInset;
        float ControlsInvertYAreaPY = TempRect.y*TScreenY;
        TempRect = ControlsInvertYArea.pixelInset;
        TempRect.y = ControlsInvertYAreaPY;
        ControlsInvertYArea.pixelInset = TempRect;
        TempRect = ControlsInvertYArea.pixelInset;
        float ControlsInvertYAreaPW = TempRect.width*TScreenX;
        TempRect = ControlsInvertYArea.pixelInset;
        TempRect.width = ControlsInvertYAreaPW;
        ControlsInvertYArea.pixelInset = TempRect;
        TempRect = ControlsInvertYArea.pixelInset;
        float ControlsInvertYAreaPH = TempRect.height*TScreenY;
        TempRect = ControlsInvertYArea.pixelInset;
        TempRect.height = ControlsInvertYAreaPH;
        ControlsInvertYArea.pixelInset = TempRect;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        float ControlsTaptoMoveAreaPX = TempRect.x*TScreenX;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        TempRect.x = ControlsTaptoMoveAreaPX;
        ControlsTaptoMoveArea.pixelInset = TempRect;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        float ControlsTaptoMoveAreaPY = TempRect.y*TScreenY;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        TempRect.y = ControlsTaptoMoveAreaPY;
        ControlsTaptoMoveArea.pixelInset = TempRect;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        float ControlsTaptoMoveAreaPW = TempRect.width*TScreenX;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        TempRect.width = ControlsTaptoMoveAreaPW;
        ControlsTaptoMoveArea.pixelInset = TempRect;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        float ControlsTaptoMoveAreaPH = TempRect.height*TScreenY;
        TempRect = ControlsTaptoMoveArea.pixelInset;
        TempRect.height = ControlsTaptoMoveAreaPH;
        ControlsTaptoMoveArea.pixelInset = TempRect;
        TempRect = ControlsBorderImage.pixelInset;
        float ControlsBorderImagePX = TempRect.x*TScreenX;
        TempRect = ControlsBorderImage.pixelInset;
        TempRect.x = ControlsBorderImagePX;
        ControlsBorderImage.pixelInset = TempRect;
        TempRect = ControlsBorderImage.pixelInset;
        float ControlsBorderImagePY = TempRect.y*TScreenY;
        TempRect = ControlsBorderImage.pixelInset;
        TempRect.y = ControlsBorderImagePY;
        ControlsBorderImage.pixelInset = TempRect;
        TempRect = ControlsBorderImage.pixelInset;
        float ControlsBorderImagePW = TempRect.width*TScreenX;
        TempRect = ControlsBorderImage.pixelInset;
        TempRect.width = ControlsBorderImagePW;
        ControlsBorderImage.pixelInset = TempRect;
        TempRect = ControlsBorderImage.pixelInset;
        float ControlsBorderImagePH = TempRect.height*TScreenY;
        TempRect = ControlsBorderImage.pixelInset;
        TempRect.height = ControlsBorderImagePH;
        ControlsBorderImage.pixelInset = TempRect;
        // These three overlays are set to the exact screen size rather than scaled, with height
        // and then width. Their x and y keep their authored values, like the full-screen images
        // near the top.
        TempRect = ControlsViewImage.pixelInset;
        TempRect.height = OurScreenHeight;
        ControlsViewImage.pixelInset = TempRect;
        TempRect = ControlsViewImage.pixelInset;
        TempRect.width = OurScreenWidth;
        ControlsViewImage.pixelInset = TempRect;
        TempRect = MenuControlsViewImage.pixelInset;
        TempRect.height = OurScreenHeight;
        MenuControlsViewImage.pixelInset = TempRect;
        TempRect = MenuControlsViewImage.pixelInset;
        TempRect.width = OurScreenWidth;
        MenuControlsViewImage.pixelInset = TempRect;
        TempRect = TrailsRefreshOverlayGUI.pixelInset;
        TempRect.height = OurScreenHeight;
        TrailsRefreshOverlayGUI.pixelInset = TempRect;
        TempRect = TrailsRefreshOverlayGUI.pixelInset;
        TempRect.width = OurScreenWidth;
        TrailsRefreshOverlayGUI.pixelInset = TempRect;
        // The controls screen captions, including sensitivity, its marks, both book ends,
        // hold-down, to-move, tap-to-move, tap-to-stop and both invert-Y states, have both offset
        // axes scaled.
        TempVector2 = ControlsSensitivity.pixelOffset;
        float ControlsSensitivityPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsSensitivity.pixelOffset;
        TempVector2.x = ControlsSensitivityPX;
        ControlsSensitivity.pixelOffset = TempVector2;
        TempVector2 = ControlsSensitivity.pixelOffset;
        float ControlsSensitivityPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsSensitivity.pixelOffset;
        TempVector2.y = ControlsSensitivityPY;
        ControlsSensitivity.pixelOffset = TempVector2;
        TempVector2 = ControlsSensMarks.pixelOffset;
        float ControlsSensMarksPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsSensMarks.pixelOffset;
        TempVector2.x = ControlsSensMarksPX;
        ControlsSensMarks.pixelOffset = TempVector2;
        TempVector2 = ControlsSensMarks.pixelOffset;
        float ControlsSensMarksPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsSensMarks.pixelOffset;
        TempVector2.y = ControlsSensMarksPY;
        ControlsSensMarks.pixelOffset = TempVector2;
        TempVector2 = ControlsBookEndSt.pixelOffset;
        float ControlsBookEndStPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsBookEndSt.pixelOffset;
        TempVector2.x = ControlsBookEndStPX;
        ControlsBookEndSt.pixelOffset = TempVector2;
        TempVector2 = ControlsBookEndSt.pixelOffset;
        float ControlsBookEndStPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsBookEndSt.pixelOffset;
        TempVector2.y = ControlsBookEndStPY;
        ControlsBookEndSt.pixelOffset = TempVector2;
        TempVector2 = ControlsBookEndFn.pixelOffset;
        float ControlsBookEndFnPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsBookEndFn.pixelOffset;
        TempVector2.x = ControlsBookEndFnPX;
        ControlsBookEndFn.pixelOffset = TempVector2;
        TempVector2 = ControlsBookEndFn.pixelOffset;
        float ControlsBookEndFnPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsBookEndFn.pixelOffset;
        TempVector2.y = ControlsBookEndFnPY;
        ControlsBookEndFn.pixelOffset = TempVector2;
        TempVector2 = ControlsHoldDown.pixelOffset;
        float ControlsHoldDownPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsHoldDown.pixelOffset;
        TempVector2.x = ControlsHoldDownPX;
        ControlsHoldDown.pixelOffset = TempVector2;
        TempVector2 = ControlsHoldDown.pixelOffset;
        float ControlsHoldDownPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsHoldDown.pixelOffset;
        TempVector2.y = ControlsHoldDownPY;
        ControlsHoldDown.pixelOffset = TempVector2;
        TempVector2 = ControlsToMove.pixelOffset;
        float ControlsToMovePX = TempVector2.x*TScreenX;
        TempVector2 = ControlsToMove.pixelOffset;
        TempVector2.x = ControlsToMovePX;
        ControlsToMove.pixelOffset = TempVector2;
        TempVector2 = ControlsToMove.pixelOffset;
        float ControlsToMovePY = TempVector2.y*TScreenY;
        TempVector2 = ControlsToMove.pixelOffset;
        TempVector2.y = ControlsToMovePY;
        ControlsToMove.pixelOffset = TempVector2;
        TempVector2 = ControlsTaptoMove.pixelOffset;
        float ControlsTaptoMovePX = TempVector2.x*TScreenX;
        TempVector2 = ControlsTaptoMove.pixelOffset;
        TempVector2.x = ControlsTaptoMovePX;
        ControlsTaptoMove.pixelOffset = TempVector2;
        TempVector2 = ControlsTaptoMove.pixelOffset;
        float ControlsTaptoMovePY = TempVector2.y*TScreenY;
        TempVector2 = ControlsTaptoMove.pixelOffset;
        TempVector2.y = ControlsTaptoMovePY;
        ControlsTaptoMove.pixelOffset = TempVector2;
        TempVector2 = ControlsTaptoStop.pixelOffset;
        float ControlsTaptoStopPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsTaptoStop.pixelOffset;
        TempVector2.x = ControlsTaptoStopPX;
        ControlsTaptoStop.pixelOffset = TempVector2;
        TempVector2 = ControlsTaptoStop.pixelOffset;
        float ControlsTaptoStopPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsTaptoStop.pixelOffset;
        TempVector2.y = ControlsTaptoStopPY;
        ControlsTaptoStop.pixelOffset = TempVector2;
        TempVector2 = ControlsInvertYAxis.pixelOffset;
        float ControlsInvertYAxisPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsInvertYAxis.pixelOffset;
        TempVector2.x = ControlsInvertYAxisPX;
        ControlsInvertYAxis.pixelOffset = TempVector2;
        TempVector2 = ControlsInvertYAxis.pixelOffset;
        float ControlsInvertYAxisPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsInvertYAxis.pixelOffset;
        TempVector2.y = ControlsInvertYAxisPY;
        ControlsInvertYAxis.pixelOffset = TempVector2;
        TempVector2 = ControlsInvertYOff.pixelOffset;
        float ControlsInvertYOffPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsInvertYOff.pixelOffset;
        TempVector2.x = ControlsInvertYOffPX;
        ControlsInvertYOff.pixelOffset = TempVector2;
        TempVector2 = ControlsInvertYOff.pixelOffset;
        float ControlsInvertYOffPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsInvertYOff.pixelOffset;
        TempVector2.y = ControlsInvertYOffPY;
        ControlsInvertYOff.pixelOffset = TempVector2;
        TempVector2 = ControlsInvertYOn.pixelOffset;
        float ControlsInvertYOnPX = TempVector2.x*TScreenX;
        TempVector2 = ControlsInvertYOn.pixelOffset;
        TempVector2.x = ControlsInvertYOnPX;
        ControlsInvertYOn.pixelOffset = TempVector2;
        TempVector2 = ControlsInvertYOn.pixelOffset;
        float ControlsInvertYOnPY = TempVector2.y*TScreenY;
        TempVector2 = ControlsInvertYOn.pixelOffset;
        TempVector2.y = ControlsInvertYOnPY;
        ControlsInvertYOn.pixelOffset = TempVector2;
        // The controls screen icons, including the marker, arrows, gyro, joystick, joystick ball
        // and brake, have all four inset fields scaled by the matching axis ratio.
        TempRect = ControlsControlsSee.pixelInset;
        float ControlsControlsSeePX = TempRect.x*TScreenX;
        TempRect = ControlsControlsSee.pixelInset;
        TempRect.x = ControlsControlsSeePX;
        ControlsControlsSee.pixelInset = TempRect;
        TempRect = ControlsControlsSee.pixelInset;
        float ControlsControlsSeePY = TempRect.y*TScreenY;
        TempRect = ControlsControlsSee.pixelInset;
        TempRect.y = ControlsControlsSeePY;
        ControlsControlsSee.pixelInset = TempRect;
        TempRect = ControlsControlsSee.pixelInset;
        float ControlsControlsSeePW = TempRect.width*TScreenX;
        TempRect = ControlsControlsSee.pixelInset;
        TempRect.width = ControlsControlsSeePW;
        ControlsControlsSee.pixelInset = TempRect;
        TempRect = ControlsControlsSee.pixelInset;
        float ControlsControlsSeePH = TempRect.height*TScreenY;
        TempRect = ControlsControlsSee.pixelInset;
        TempRect.height = ControlsControlsSeePH;
        ControlsControlsSee.pixelInset = TempRect;
        TempRect = ControlsMark.pixelInset;
        float ControlsMarkPX = TempRect.x*TScreenX;
        TempRect = ControlsMark.pixelInset;
        TempRect.x = ControlsMarkPX;
        ControlsMark.pixelInset = TempRect;
        TempRect = ControlsMark.pixelInset;
        float ControlsMarkPY = TempRect.y*TScreenY;
        TempRect = ControlsMark.pixelInset;
        TempRect.y = ControlsMarkPY;
        ControlsMark.pixelInset = TempRect;
        TempRect = ControlsMark.pixelInset;
        float ControlsMarkPW = TempRect.width*TScreenX;
        TempRect = ControlsMark.pixelInset;
        TempRect.width = ControlsMarkPW;
        ControlsMark.pixelInset = TempRect;
        TempRect = ControlsMark.pixelInset;
        float ControlsMarkPH = TempRect.height*TScreenY;
        TempRect = ControlsMark.pixelInset;
        TempRect.height = ControlsMarkPH;
        ControlsMark.pixelInset = TempRect;
        TempRect = ControlsArrowLeft.pixelInset;
        float ControlsArrowLeftPX = TempRect.x*TScreenX;
        TempRect = ControlsArrowLeft.pixelInset;
        TempRect.x = ControlsArrowLeftPX;
        ControlsArrowLeft.pixelInset = TempRect;
        TempRect = ControlsArrowLeft.pixelInset;
        float ControlsArrowLeftPY = TempRect.y*TScreenY;
        TempRect = ControlsArrowLeft.pixelInset;
        TempRect.y = ControlsArrowLeftPY;
        ControlsArrowLeft.pixelInset = TempRect;
        TempRect = ControlsArrowLeft.pixelInset;
        float ControlsArrowLeftPW = TempRect.width*TScreenX;
        TempRect = ControlsArrowLeft.pixelInset;
        TempRect.width = ControlsArrowLeftPW;
        ControlsArrowLeft.pixelInset = TempRect;
        TempRect = ControlsArrowLeft.pixelInset;
        float ControlsArrowLeftPH = TempRect.height*TScreenY;
        TempRect = ControlsArrowLeft.pixelInset;
        TempRect.height = ControlsArrowLeftPH;
        ControlsArrowLeft.pixelInset = TempRect;
        TempRect = ControlsArrowRight.pixelInset;
        float ControlsArrowRightPX = TempRect.x*TScreenX;
        TempRect = ControlsArrowRight.pixelInset;
        TempRect.x = ControlsArrowRightPX;
        ControlsArrowRight.pixelInset = TempRect;
        TempRect = ControlsArrowRight.pixelInset;
        float ControlsArrowRightPY = TempRect.y*TScreenY;
        TempRect = ControlsArrowRight.pixelInset;
        TempRect.y = ControlsArrowRightPY;
        ControlsArrowRight.pixelInset = TempRect;
        TempRect = ControlsArrowRight.pixelInset;
        float ControlsArrowRightPW = TempRect.width*TScreenX;
        TempRect = ControlsArrowRight.pixelInset;
        TempRect.width = ControlsArrowRightPW;
        ControlsArrowRight.pixelInset = TempRect;
        TempRect = ControlsArrowRight.pixelInset;
        float ControlsArrowRightPH = TempRect.height*TScreenY;
        TempRect = ControlsArrowRight.pixelInset;
        TempRect.height = ControlsArrowRightPH;
        ControlsArrowRight.pixelInset = TempRect;
        TempRect = ControlsGyro.pixelInset;
        float ControlsGyroPX = TempRect.x*TScreenX;
        TempRect = ControlsGyro.pixelInset;
        TempRect.x = ControlsGyroPX;
        ControlsGyro.pixelInset = TempRect;
        TempRect = ControlsGyro.pixelInset;
        float ControlsGyroPY = TempRect.y*TScreenY;
        TempRect = ControlsGyro.pixelInset;
        TempRect.y = ControlsGyroPY;
        ControlsGyro.pixelInset = TempRect;
        TempRect = ControlsGyro.pixelInset;
        float ControlsGyroPW = TempRect.width*TScreenX;
        TempRect = ControlsGyro.pixelInset;
        TempRect.width = ControlsGyroPW;
        ControlsGyro.pixelInset = TempRect;
        TempRect = ControlsGyro.pixelInset;
        float ControlsGyroPH = TempRect.height*TScreenY;
        TempRect = ControlsGyro.pixelInset;
        TempRect.height = ControlsGyroPH;
        ControlsGyro.pixelInset = TempRect;
        TempRect = ControlsJoy.pixelInset;
        float ControlsJoyPX = TempRect.x*TScreenX;
        TempRect = ControlsJoy.pixelInset;
        TempRect.x = ControlsJoyPX;
        ControlsJoy.pixelInset = TempRect;
        TempRect = ControlsJoy.pixelInset;
        float ControlsJoyPY = TempRect.y*TScreenY;
        TempRect = ControlsJoy.pixelInset;
        TempRect.y = ControlsJoyPY;
        ControlsJoy.pixelInset = TempRect;
        TempRect = ControlsJoy.pixelInset;
        float ControlsJoyPW = TempRect.width*TScreenX;
        TempRect = ControlsJoy.pixelInset;
        TempRect.width = ControlsJoyPW;
        ControlsJoy.pixelInset = TempRect;
        TempRect = ControlsJoy.pixelInset;
        float ControlsJoyPH = TempRect.height*TScreenY;
        TempRect = ControlsJoy.pixelInset;
        TempRect.height = ControlsJoyPH;
        ControlsJoy.pixelInset = TempRect;
        TempRect = ControlsJoyBall.pixelInset;
        float ControlsJoyBallPX = TempRect.x*TScreenX;
        TempRect = ControlsJoyBall.pixelInset;
        TempRect.x = ControlsJoyBallPX;
        ControlsJoyBall.pixelInset = TempRect;
        TempRect = ControlsJoyBall.pixelInset;
        float ControlsJoyBallPY = TempRect.y*TScreenY;
        TempRect = ControlsJoyBall.pixelInset;
        TempRect.y = ControlsJoyBallPY;
        ControlsJoyBall.pixelInset = TempRect;
        TempRect = ControlsJoyBall.pixelInset;
        float ControlsJoyBallPW = TempRect.width*TScreenX;
        TempRect = ControlsJoyBall.pixelInset;
        TempRect.width = ControlsJoyBallPW;
        ControlsJoyBall.pixelInset = TempRect;
        TempRect = ControlsJoyBall.pixelInset;
        float ControlsJoyBallPH = TempRect.height*TScreenY;
        TempRect = ControlsJoyBall.pixelInset;
        TempRect.height = ControlsJoyBallPH;
        ControlsJoyBall.pixelInset = TempRect;
        TempRect = ControlsBrake.pixelInset;
        float ControlsBrakePX = TempRect.x*TScreenX;
        TempRect = ControlsBrake.pixelInset;
        TempRect.x = ControlsBrakePX;
        ControlsBrake.pixelInset = TempRect;
        TempRect = ControlsBrake.pixelInset;
        float ControlsBrakePY = TempRect.y*TScreenY;
        TempRect = ControlsBrake.pixelInset;
        TempRect.y = ControlsBrakePY;
        ControlsBrake.pixelInset = TempRect;
        TempRect = ControlsBrake.pixelInset;
        float ControlsBrakePW = TempRect.width*TScreenX;
        TempRect = ControlsBrake.pixelInset;
        TempRect.width = ControlsBrakePW;
        ControlsBrake.pixelInset = TempRect;
        TempRect = ControlsBrake.pixelInset;
        float ControlsBrakePH = TempRect.height*TScreenY;
        TempRect = ControlsBrake.pixelInset;
        TempRect.height = ControlsBrakePH;
        ControlsBrake.pixelInset = TempRect;
        // The checking-connection message gets the same centred x and scaled y treatment as the
        // other trail status messages.
        int TrailsCheckingConnectionX = OurScreenWidth/2;
        TempVector2 = TrailsCheckingConnection.pixelOffset;
        TempVector2.x = TrailsCheckingConnectionX;
        TrailsCheckingConnection.pixelOffset = TempVector2;
        TempVector2 = TrailsCheckingConnection.pixelOffset;
        float TrailsCheckingConnectionPY = TempVector2.y*TScreenY;
        TempVector2 = TrailsCheckingConnection.pixelOffset;
        TempVector2.y = TrailsCheckingConnectionPY;
        TrailsCheckingConnection.pixelOffset = TempVector2;
        // The Yes and No areas are scaled from their authored rectangles. The Yes and No words
        // were given absolute positions of one third and seven tenths of the width earlier, so the
        // words and their areas follow different rules.
        TempRect = SubmitYesAreaGUI.pixelInset;
        float SubmitYesAreaGUIPX = TempRect.x*TScreenX;
        TempRect = SubmitYesAreaGUI.pixelInset;
        TempRect.x = SubmitYesAreaGUIPX;
        SubmitYesAreaGUI.pixelInset = TempRect;
        TempRect = SubmitYesAreaGUI.pixelInset;
        float SubmitYesAreaGUIPY = TempRect.y*TScreenY;
        TempRect = SubmitYesAreaGUI.pixelInset;
        TempRect.y = SubmitYesAreaGUIPY;
        SubmitYesAreaGUI.pixelInset = TempRect;
        TempRect = SubmitYesAreaGUI.pixelInset;
        float SubmitYesAreaGUIPW = TempRect.width*TScreenX;
        TempRect = SubmitYesAreaGUI.pixelInset;
        TempRect.width = SubmitYesAreaGUIPW;
        SubmitYesAreaGUI.pixelInset = TempRect;
        TempRect = SubmitYesAreaGUI.pixelInset;
        float SubmitYesAreaGUIPH = TempRect.height*TScreenY;
        TempRect = SubmitYesAreaGUI.pixelInset;
        TempRect.height = SubmitYesAreaGUIPH;
        SubmitYesAreaGUI.pixelInset = TempRect;
        TempRect = SubmitNoAreaGUI.pixelInset;
        float SubmitNoAreaGUIPX = TempRect.x*TScreenX;
        TempRect = SubmitNoAreaGUI.pixelInset;
        TempRect.x = SubmitNoAreaGUIPX;
        SubmitNoAreaGUI.pixelInset = TempRect;
        TempRect = SubmitNoAreaGUI.pixelInset;
        float SubmitNoAreaGUIPY = TempRect.y*TScreenY;
        TempRect = SubmitNoAreaGUI.pixelInset;
        TempRect.y = SubmitNoAreaGUIPY;
        SubmitNoAreaGUI.pixelInset = TempRect;
        TempRect = SubmitNoAreaGUI.pixelInset;
        float SubmitNoAreaGUIPW = TempRect.width*TScreenX;
        TempRect = SubmitNoAreaGUI.pixelInset;
        TempRect.width = SubmitNoAreaGUIPW;
        SubmitNoAreaGUI.pixelInset = TempRect;
        TempRect = SubmitNoAreaGUI.pixelInset;
        float SubmitNoAreaGUIPH = TempRect.height*TScreenY;
        TempRect = SubmitNoAreaGUI.pixelInset;
        TempRect.height = SubmitNoAreaGUIPH;
        SubmitNoAreaGUI.pixelInset = TempRect;
        // The please-wait message gets the midline x and a scaled y, like the other status
        // captions.
        int TrailsPleaseWaitX = OurScreenWidth/2;
        TempVector2 = TrailsPleaseWait.pixelOffset;
        TempVector2.x = TrailsPleaseWaitX;
        TrailsPleaseWait.pixelOffset = TempVector2;
        TempVector2 = TrailsPleaseWait.pixelOffset;
        float TrailsPleaseWaitPY = TempVector2.y*TScreenY;
        TempVector2 = TrailsPleaseWait.pixelOffset;
        TempVector2.y = TrailsPleaseWaitPY;
        TrailsPleaseWait.pixelOffset = TempVector2;
        // Its y was scaled above, so only the x is set again here.
        int TrailsCheckingConnectionX2 = OurScreenWidth/2;
        TempVector2 = TrailsCheckingConnection.pixelOffset;
        TempVector2.x = TrailsCheckingConnectionX2;
        TrailsCheckingConnection.pixelOffset = TempVector2;
        TempVector2 = TrailsCheckingConnection.pixelOffset;
        float TrailsCheckingConnectionPY2 = TempVector2.y;
        TempVector2 = TrailsCheckingConnection.pixelOffset;
        TempVector2.y = TrailsCheckingConnectionPY2;
        TrailsCheckingConnection.pixelOffset = TempVector2;
        // The y of 70 set in this branch is a reference value. The menu-type scaling that follows
        // multiplies it, giving 140 on a 640-high screen. For that reason this branch must stay
        // before the scaling.
        if (AndroidVersion == true && AndroidFreeVersion == true)
        {
            TempRect = MenuTypeHuntImage.pixelInset;
            TempRect.y = 70;
            MenuTypeHuntImage.pixelInset = TempRect;
            TempRect = MenuTypeDriveImage.pixelInset;
            TempRect.y = 70;
            MenuTypeDriveImage.pixelInset = TempRect;
            TempRect = MenuTypeExploreImage.pixelInset;
            TempRect.y = 70;
            MenuTypeExploreImage.pixelInset = TempRect;
        }


        //==menu type adjustment.
        TempRect = MenuTypeHuntImage.pixelInset;
        // The hunt, drive and explore images each get x, y, width and height scaled by the
        // matching ratio, in that order.
        float MenuTypeHuntImagePX = TempRect.x*TScreenX;
        TempRect = MenuTypeHuntImage.pixelInset;
        TempRect.x = MenuTypeHuntImagePX;
        MenuTypeHuntImage.pixelInset = TempRect;
        TempRect = MenuTypeHuntImage.pixelInset;
        float MenuTypeHuntImagePY = TempRect.y*TScreenY;
        TempRect = MenuTypeHuntImage.pixelInset;
        TempRect.y = MenuTypeHuntImagePY;
        MenuTypeHuntImage.pixelInset = TempRect;
        TempRect = MenuTypeHuntImage.pixelInset;
        float MenuTypeHuntImagePW = TempRect.width*TScreenX;
        TempRect = MenuTypeHuntImage.pixelInset;
        TempRect.width = MenuTypeHuntImagePW;
        MenuTypeHuntImage.pixelInset = TempRect;
        TempRect = MenuTypeHuntImage.pixelInset;
        float MenuTypeHuntImagePH = TempRect.height*TScreenY;
        TempRect = MenuTypeHuntImage.pixelInset;
        TempRect.height = MenuTypeHuntImagePH;
        MenuTypeHuntImage.pixelInset = TempRect;
        TempRect = MenuTypeDriveImage.pixelInset;
        float MenuTypeDriveImagePX = TempRect.x*TScreenX;
        TempRect = MenuTypeDriveImage.pixelInset;
        TempRect.x = MenuTypeDriveImagePX;
        MenuTypeDriveImage.pixelInset = TempRect;
        TempRect = MenuTypeDriveImage.pixelInset;
        float MenuTypeDriveImagePY = TempRect.y*TScreenY;
        TempRect = MenuTypeDriveImage.pixelInset;
        TempRect.y = MenuTypeDriveImagePY;
        MenuTypeDriveImage.pixelInset = TempRect;
        TempRect = MenuTypeDriveImage.pixelInset;
        float MenuTypeDriveImagePW = TempRect.width*TScreenX;
        TempRect = MenuTypeDriveImage.pixelInset;
        TempRect.width = MenuTypeDriveImagePW;
        MenuTypeDriveImage.pixelInset = TempRect;
        TempRect = MenuTypeDriveImage.pixelInset;
        float MenuTypeDriveImagePH = TempRect.height*TScreenY;
        TempRect = MenuTypeDriveImage.pixelInset;
        TempRect.height = MenuTypeDriveImagePH;
        MenuTypeDriveImage.pixelInset = TempRect;
        TempRect = MenuTypeExploreImage.pixelInset;
        float MenuTypeExploreImagePX = TempRect.x*TScreenX;
        TempRect = MenuTypeExploreImage.pixelInset;
        TempRect.x = MenuTypeExploreImagePX;
        MenuTypeExploreImage.pixelInset = TempRect;
        TempRect = MenuTypeExploreImage.pixelInset;
        float MenuTypeExploreImagePY = TempRect.y*TScreenY;
        TempRect = MenuTypeExploreImage.pixelInset;
        TempRect.y = MenuTypeExploreImagePY;
        MenuTypeExploreImage.pixelInset = TempRect;
        TempRect = MenuTypeExploreImage.pixelInset;
        float MenuTypeExploreImagePW = TempRect.width*TScreenX;
        TempRect = MenuTypeExploreImage.pixelInset;
        TempRect.width = MenuTypeExploreImagePW;
        MenuTypeExploreImage.pixelInset = TempRect;
        TempRect = MenuTypeExploreImage.pixelInset;
        float MenuTypeExploreImagePH = TempRect.height*TScreenY;
        TempRect = MenuTypeExploreImage.pixelInset;
        TempRect.height = MenuTypeExploreImagePH;
        MenuTypeExploreImage.pixelInset = TempRect;

        // These events are reached through the manager types, and each += adds one more handler to
        // the list. The handlers are methods of this class, and their signatures must match the
        // delegate types given here, for example the error handler type for a failed score report.
        GameCenterManager.playerAuthenticated += new GameCenterManager.GameCenterEventHandler(playerAuthenticated);
        GameCenterManager.reportScoreFailed += new GameCenterManager.GameCenterErrorEventHandler(reportScoreFailed);
        GameCenterManager.reportScoreFinished += new GameCenterManager.GameCenterEventHandler(reportScoreFinished);
        // The multiplayer events are hooked the same way. Match found uses the int handler type,
        // and connect and disconnect use the simple handler type.
        GameCenterMultiplayerManager.matchmakerCancelled += new GameCenterMultiplayerManager.GameCenterMultiplayerEventHandler(matchmakerCancelled);
        GameCenterMultiplayerManager.matchmakerFoundMatch += new GameCenterMultiplayerManager.GameCenterMultiplayerIntEventHandler(matchmakerFoundMatch);
        GameCenterMultiplayerManager.playerConnected += new GameCenterMultiplayerManager.GameCenterMultiplayerSimpleEventHandler(playerConnected);
        GameCenterMultiplayerManager.playerDisconnected += new GameCenterMultiplayerManager.GameCenterMultiplayerSimpleEventHandler(playerDisconnected);
        GameCenterMultiplayerManager.friendRequestControllerFinished += new GameCenterMultiplayerManager.GameCenterMultiplayerEventHandler(friendRequestControllerFinished);


        //=For TRAILS INIT
        for (int TrailsCounter=1;TrailsCounter<101;TrailsCounter++)
        {
            // Slots 1 to 100 are read by building keys from a prefix plus the index, so TrailData
            // and ScoreData arrays each need 101 entries. A slot with no saved int key reads as
            // zero.
            TrailDataName [TrailsCounter] = PlayerPrefs.GetString ("TrailDataName"+TrailsCounter);
            int TrailsGunINT = PlayerPrefs.GetInt ("TrailDataGun"+TrailsCounter);
            // A saved 1 means true. Zero, a missing key or any other number gives false.
            if (TrailsGunINT==1) TrailDataGun [TrailsCounter] = true; else TrailDataGun [TrailsCounter] = false;
            TrailDataTime [TrailsCounter] = PlayerPrefs.GetInt ("TrailDataTime"+TrailsCounter);
            ScoreDataName [TrailsCounter] = PlayerPrefs.GetString ("ScoreDataName"+TrailsCounter);
            TrailsGunINT = PlayerPrefs.GetInt ("ScoreDataGun"+TrailsCounter);
            if (TrailsGunINT==1) ScoreDataGun [TrailsCounter] = true; else ScoreDataGun [TrailsCounter] = false;
            ScoreDataScore [TrailsCounter] = PlayerPrefs.GetInt ("ScoreDataScore"+TrailsCounter);
        }
        // Both ranks are saved ints, and each reads as zero when no key was saved.
        TrailDataRank = PlayerPrefs.GetInt ("TrailDataRank");
        ScoreDataRank = PlayerPrefs.GetInt ("ScoreDataRank");
        MusicOn = true;
        // These control settings are plain saved ints, and each reads as zero when no key exists.
        VarControlsInvertYOn = PlayerPrefs.GetInt ("ControlsInvertYOn");
        VarControlsTaptoMove = PlayerPrefs.GetInt ("ControlsTaptoMove");
        VarControlsGyro = PlayerPrefs.GetInt ("ControlsGyro");
        ControlsMarkX = PlayerPrefs.GetInt ("ControlsMarkX");
        // The saved marker x is clamped to between 208 and 317 reference units in scaled pixels,
        // then truncated to int. At scale 1, a missing key reads zero and becomes 208. At scale 2,
        // the range is 416 to 634.
        ControlsMarkX = (int)Mathf.Clamp(ControlsMarkX,(208*TScreenX),(317*TScreenX));
        // Sensitivity comes from the marker's distance past 185 reference units times 0.01333333.
        // At scale 1, the lowest marker, 208, gives 23 times that, about 0.307, and the highest,
        // 317, gives 132 times it, about 1.76.
        ControlsSense = (ControlsMarkX-(185*TScreenX))*(0.01333333f);
        // The coin value is a saved float, read as zero when none is stored.
        CollectCoinValue = PlayerPrefs.GetFloat ("CollectCoinValue"); //=For COINS init
        int ControlsMusicOn = PlayerPrefs.GetInt ("ControlsMusicOn");
        // A saved 0, or a missing key, means music on; any other value means off. This line
        // replaces the true set a few lines above.
        if (ControlsMusicOn==0) MusicOn = true; else MusicOn = false;
        if (MusicOn==true)
        {
            // When music is on, the theme starts at half volume.
            ThemeSound.volume=0.5f;
            ThemeSound.Play();
        }
        // StartInit and MenuInit run only after every element is scaled and every saved value is
        // loaded, so whatever they read sees the final layout and data.
        StartInit ();
        MenuInit();
        // Stop followed by Play restarts the theme from its beginning.
        ThemeSound.Stop();
        if (MusicOn==true) ThemeSound.Play();
        // Of the menu items handled here, only the touch-to-start image and title scope stay
        // visible. The five menu buttons are hidden until other code enables them.
        TouchToStartImage.enabled = true;
        MenuSinglePlayImage.enabled = false;
        MenuMultiplayerImage.enabled = false;
        MenuControlsImage.enabled = false;
        MenuTrophiesImage.enabled = false;
        MenuTrailsImage.enabled = false;
        // These state flags mark the title screen as current and the main menu as not yet entered.
        InMainMenu = false;
        StopStartToPress = false;
        MenuScreen = true;
        MainStartScreen = true;
        TitleScopeImage.enabled = true;
        // MainControlObj is activated last, after layout, data and flags are all in place.
        MainControlObj.active = true;
    }
}
