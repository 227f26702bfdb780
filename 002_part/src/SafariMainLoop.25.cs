using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    // TEMPORARY placeholders, being written under issue 5.
    public virtual void CanyonRunUpdate() { }
    public virtual void Area1Update() { }
    public virtual void BirdUpdate() { }
    public virtual void Crocodile() { }
    public virtual void Area1Init() { }

    /// <summary>
    /// Spawns the 19 meerkats when they are unlocked, each on its own roll, with the same reset
    /// that the fade at the end of a meerkat's death undoes.
    /// </summary>
    public virtual void MeerCatSpwn()
    {
        for (int iLoop = 0; iLoop < 19; ++iLoop)
        {
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = int.Parse(MeerkatRndActivateText[iLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0,10);
                    MessageContent = "MeerkatRndActivate" + iLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject",MessageContent,rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0,10);
            }

            // The same half chance as birds 0 to 5.
            if (rndNo >= 5)
            {
                MeerCatObj[iLoop].active = true;
                MeerCatBodyObj[iLoop].active = true;
                MeerCatLegsObj[iLoop].active = true;
                MeerCatColObj[iLoop].active = true;
                MeerCatAnimation[iLoop].enabled = true;
                MeerCatAnimation[iLoop].Play("MeerCatIdle");
                MeerCatDead[iLoop] = false;
                MeerCatDying[iLoop] = false;
                MeerCatFadeDead[iLoop] = 1;
                MeerCatRenderer[iLoop].material = MeerCatMaterial;
            }
            else
            {
                MeerCatObj[iLoop].active = false;
                MeerCatBodyObj[iLoop].active = false;
                MeerCatLegsObj[iLoop].active = false;
                MeerCatColObj[iLoop].active = false;
                MeerCatDead[iLoop] = true;
                MeerCatDying[iLoop] = false;
            }
        }
    }

    /// <summary>
    /// Spawns the 41 monkeys, each on its own roll. Monkeys are never locked.
    /// </summary>
    public virtual void MonkeySpwn()
    {
        for (int iLoop = 0; iLoop < 41; ++iLoop)
        {
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = int.Parse(MonkeyRndActivateText[iLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0,10);
                    MessageContent = "MonkeyRndActivate" + iLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject",MessageContent,rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0,10);
            }

            if (rndNo >= 5)
            {
                MonkeyObj[iLoop].active = true;
                MonkeyAnimation[iLoop].enabled = true;
                MonkeyAnimation[iLoop].Play("MonkeyIdle");
                MonkeyDead[iLoop] = false;
                MonkeyDying[iLoop] = false;
                MonkeyFadeDead[iLoop] = 1;
                MonkeyRenderer[iLoop].material = MonkeyMaterial;
            }
            else
            {
                MonkeyObj[iLoop].active = false;
                MonkeyDead[iLoop] = true;
                MonkeyDying[iLoop] = false;
            }
        }
    }
}
