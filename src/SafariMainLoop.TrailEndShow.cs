/*
 * Types out the trail's finishing time as a label, one fragment at a time, driven by a counter
 * that rises on each call. Every eighth call from 8 to 96 (plus the first) extends the text and
 * plays a click; at call 100 a sound plays and the return curve is shown. It needs repeated calls,
 * and every call also runs FadeIn.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    public virtual void TrailEndShow()
    {
        // Each step is matched with equality, so it fires on one call only; past 100 no step
        // matches again.
        TrailEndTypeWait += 1;
        if (TrailEndTypeWait == 1)
        {
            ButtonSound.Play();
            // "f0" formats with no decimal places, so a fractional 2.6 would show as "3".
            TrailTimeText.text = CountTimeMins.ToString("f0");
        }
        if (TrailEndTypeWait == 8)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " M";
        }
        if (TrailEndTypeWait == 16)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Mi";
        }
        if (TrailEndTypeWait == 24)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min";
        }
        if (TrailEndTypeWait == 32)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min'";
        }
        if (TrailEndTypeWait == 40)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's";
        }
        if (TrailEndTypeWait == 48)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's ";
        }
        if (TrailEndTypeWait == 56)
        {
            ButtonSound.Play();
            // Seconds join the label at step 56, after the minutes word is fully typed.
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0");
        }
        if (TrailEndTypeWait == 64)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " S";
        }
        if (TrailEndTypeWait == 72)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Se";
        }
        if (TrailEndTypeWait == 80)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Sec";
        }
        if (TrailEndTypeWait == 88)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Sec'";
        }
        if (TrailEndTypeWait == 96)
        {
            ButtonSound.Play();
            TrailTimeText.text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Sec's";
        }
        // 100 is not a multiple of 8, so this comes four calls after the last typing step at 96.
        if (TrailEndTypeWait == 100)
        {
            LionDieSound.Play();
            ReturnCurveImage.enabled = true;
            ShowReturnCurve = true;
        }
        // The flag is only ever set here and never cleared, so after the first match this check
        // has no further effect.
        if (!ElephantDieSound.isPlaying && !TrailEndedSfx)
        {
            TrailEndedSfx = true;
        }
        FadeIn();
    }
}
