/*
 * Resets and restarts the animal groups of each stage and downloads the online leaderboards, all
 * as parts of SafariMainLoop working on its shared fields. The spawn methods walk fixed-size
 * per-animal arrays: for each animal they clear its state flags, turn its objects on, pick a path
 * start time and speed, write both into its "Path" animation state and start a walk or run clip.
 * In a multiplayer game a passenger peer skips this work, while the other peer sends each chosen
 * value to all peers as a message keyed by name plus index. The nested generators are Boo.Lang
 * coroutine state machines. The leaderboard one first probes connectivity, then downloads the
 * score XML, parses trail and score rows into 1-based arrays, marks the rows whose serial equals
 * this device's identifier, and saves the result. Several methods reuse the shared iLoop and rndNo
 * fields as counters and scratch values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    // Spawn Wildebaast and Zebra
    public virtual void CanyonSetUp() //Spawn Wildebaest and Zebra
    {
        // A multiplayer passenger returns before any random draw. Only the other peer, or a
        // single-player game, picks the herd values, and in multiplayer it sends them in the
        // messages below. Each of the nine slots becomes either a zebra or a wildebeest, and the
        // other animal in that slot is left as it was.
        if(MultiplayerGame && MPTypePassenger) return;

        // iA runs from 0 to 8, so every Zebra and Wildebeast array used below needs at least nine
        // entries.
        for(int iA = 0; iA < 9; iA ++)   //nine live animals each side of the trees.  There are discarded ones remaining which only come into play if an animal is shot.
        {
            // The integer Range(0, 10) excludes 10 and gives 0..9. Values 0..5 (six in ten) pick a
            // zebra and 6..9 pick a wildebeest; while WildebeastUnlocked is false every slot is a
            // zebra.
            rndNo = UnityEngine.Random.Range(0, 10);

            if (rndNo <= 5 || WildebeastUnlocked == false)
            {
                ZebraOnOwn[iA] = true;

                // Clears local x and z in two copy-edit-write steps and leaves y as it was, so (4,
                // 1, -7) becomes (0, 1, 0).
                Vector3 tempvec = Zebra[iA].localPosition;
                tempvec.x = 0;
                Zebra[iA].localPosition = tempvec;//To send back to the vector.  You can't do Zebar[iA].localPosition.x it won't work

                Vector3 tempvec2 = Zebra[iA].localPosition;
                tempvec2.z = 0;
                Zebra[iA].localPosition = tempvec2;

                // rndNo is drawn again, so the dodge side does not depend on the species draw:
                // 6..9 (four in ten) sets left dodge.
                rndNo = UnityEngine.Random.Range(0, 10);

                // Only the left-dodge case is messaged; for rndNo 0..5 no dodge message goes out
                // for this index. The key is the tag plus the index, so slot 3 sends
                // "ZebraLtDodge3" with payload "1".
                if (MultiplayerGame) if (rndNo > 5) { MessageContent = "ZebraLtDodge" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true); }

                if (rndNo > 5) ZebraLeftDodge[iA] = true; else ZebraLeftDodge[iA] = false;
                ZebraJunction[iA] = false;

                // The junction timers and the path time are zeroed here, and the path time is then
                // overwritten with a random start further down.
                ZebraJunTime[iA] = 0;
                ZebraJuNewTime[iA] = 0;
                ZebraPathTime[iA] = 0;
                // All four zebra objects for the slot are switched on whatever state they held
                // before.
                ZebraObj[iA].active = true;
                ZebraBodyObj[iA].active = true;
                ZebraColObj[iA].active = true;
                ZebraPathObj[iA].active = true;
                // The shadow object is turned on only when LowGradeGame is false, so low-grade
                // games never enable it here.
                if (LowGradeGame == false) ZebraShadowObj[iA].active = true;

                ZebraDead[iA] = false;
                ZebraDying[iA] = false;
                ZebraWalk[iA] = false;
                ZebraIdle[iA] = false;
                // FadeDead goes back to 1 and the normal material is reassigned, so the slot
                // starts from its spawn values even if it held a dying or dead zebra.
                ZebraFadeDead[iA] = 1;
                ZebraRenderer[iA].material = ZebraMaterial;
                ZebraFrameSpeed[iA] = 1;

                // The integer Range excludes its top, so the start time is 664..689 seconds into
                // the path clip. Speed is a float from 0.95 to 1.6, so one zebra can move about
                // 1.7 times as fast as another.
                ZebraPathTime[iA] = UnityEngine.Random.Range(664, 690);//Random path Time is a junction run from 0-940.
                ZebraSpeed[iA] = UnityEngine.Random.Range(0.95f, 1.6f);//Random Speed for the animals

                // Speed and path time go to peers as strings under keys such as "ZebraSpeed3" and
                // "ZebraPathTime3". They are sent after both values are chosen and before the
                // animation state uses them.
                if (MultiplayerGame) { MessageContent = "ZebraSpeed" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, ZebraSpeed[iA].ToString(), true); MessageContent = "ZebraPathTime" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, ZebraPathTime[iA].ToString(), true); }

                // Time and speed set on the path state put the zebra part-way along its route at
                // its own pace. For example, time 670 at speed 1.2 advances 1.2 seconds of path
                // per second from the 670-second mark.
                ZebraPathAni[iA].enabled = true;
                ZebraAniState[iA].time = ZebraPathTime[iA];
                ZebraAniState[iA].speed = ZebraSpeed[iA];

                // Idle plays back and forth, the death clip plays once, and run and walk repeat.
                // These modes are set on every spawn before any clip is played.
                ZebraAnimation[iA]["ZebraIdle"].wrapMode = WrapMode.PingPong;
                ZebraAnimation[iA]["ZebraDie"].wrapMode = WrapMode.Once;
                ZebraAnimation[iA]["ZebraRun"].wrapMode = WrapMode.Loop;
                ZebraAnimation[iA]["ZebraWalk"].wrapMode = WrapMode.Loop;

                // set start offset time for animation
                ZebraAnimation[iA]["ZebraRun"].time = UnityEngine.Random.Range(2, 14);
                // ZebraRun is set after Play, with Walk and Idle already cleared, so running is
                // the only motion flag left true for this zebra.
                ZebraAnimation[iA].Play("ZebraRun");
                ZebraRun[iA] = true;

                // The activate message goes out last, after the dodge, speed and path-time
                // messages for this index.
                if (MultiplayerGame) { MessageContent = "ZebraRERndActivate" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true); }
            }
            else
            {
                // Reached only when wildebeests are unlocked and the first draw was 6..9. The
                // steps mirror the zebra branch, using the wildebeest arrays, clip names and
                // message keys.
                WildebeastOnOwn[iA] = true;
                // update position
                Vector3 tempvec = Wildebeast[iA].localPosition;
                tempvec.x = 0;
                Wildebeast[iA].localPosition = tempvec;//To send back to the vector.  You can't do Zebar[iA].localPosition.x it won't work

                Vector3 tempvec2 = Wildebeast[iA].localPosition;
                tempvec2.z = 0;
                Wildebeast[iA].localPosition = tempvec2;

                // set walk through which way
                rndNo = UnityEngine.Random.Range(0, 10);

                // Same rule as for zebras: only rndNo 6..9 sends "WildebeestLtDodge" plus the
                // index.
                if (MultiplayerGame) if (rndNo > 5) { MessageContent = "WildebeestLtDodge" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true); }

                if (rndNo > 5) WildebeastLeftDodge[iA] = true; else WildebeastLeftDodge[iA] = false;
                WildebeastJunction[iA] = false;

                WildebeastJunTime[iA] = 0;
                WildebeastJuNewTime[iA] = 0;
                WildebeastPathTime[iA] = 0;
                WildebeastWalk[iA] = false;
                WildebeastIdle[iA] = false;
                WildebeastFadeDead[iA] = 1;
                WildebeastRenderer[iA].material = WildeBeastMaterial;
                WildebeastFrameSpeed[iA] = 1;
                WildebeastObj[iA].active = true;
                WildebeastBodyObj[iA].active = true;
                WildebeastColObj[iA].active = true;
                WildebeastPathObj[iA].active = true;
                if (LowGradeGame == false) WildebeastShadowObj[iA].active = true;

                WildebeastDead[iA] = false;
                WildebeastDying[iA] = false;

                // Same ranges as the zebra branch: a start time of 664..689 and a speed from 0.95
                // to 1.6.
                WildebeastPathTime[iA] = UnityEngine.Random.Range(664, 690);//Random path Time is a junction run from 0-940.
                WildebeastSpeed[iA] = UnityEngine.Random.Range(0.95f, 1.6f);//Random Speed for the animals

                if (MultiplayerGame) { MessageContent = "WildebeestSpeed" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, WildebeastSpeed[iA].ToString(), true); MessageContent = "WildebeestPathTime" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, WildebeastPathTime[iA].ToString(), true); }

                WildebeastPathAni[iA].enabled = true;
                WildebeastAniState[iA].time = WildebeastPathTime[iA];
                WildebeastAniState[iA].speed = WildebeastSpeed[iA];

                WildebeastAnimation[iA]["WildeBeastIdle"].wrapMode = WrapMode.PingPong;
                WildebeastAnimation[iA]["WildeBeastDie"].wrapMode = WrapMode.Once;
                WildebeastAnimation[iA]["WildeBeastRun"].wrapMode = WrapMode.Loop;
                WildebeastAnimation[iA]["WildeBeastWalk"].wrapMode = WrapMode.Loop;

                // Sets a whole-second run-cycle time of 2..13 before the run clip is played, so
                // wildebeests do not all start at the same point in the cycle.
                WildebeastAnimation[iA]["WildeBeastRun"].time = UnityEngine.Random.Range(2, 14);
                WildebeastAnimation[iA].Play("WildeBeastRun");
                WildebeastRun[iA] = true;

                if (MultiplayerGame) { MessageContent = "WildebeestRERndActivate" + iA; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, "1", true); }
            }


        }

    }

    // Respawn respawn Lion and Reed Buck on SUVANAH..
    public virtual void StageReSpawnLionReed()
    {
        // A passenger does nothing. The host branch here and the single-player branch below do the
        // same resets, but only the host sends path times to peers. Five slots are filled, each
        // with one lioness and one reed buck.
        if (MultiplayerGame){if(MPTypePassenger){}else{iLoop = 0;while (iLoop < 5)
        {

            // Caches this slot's "Path" clip state. The time and speed set later are written
            // through this cached state, so it must be fetched first.
            LionessAniState[iLoop] = LionessPathAni[iLoop]["Path"];

            // Clears the junction, speed-choice, decision and chase values, so nothing from the
            // slot's earlier values carries into the new walk.
            Area1Lioness[iLoop] = false;
            LionessJunction[iLoop] = false;

            LionessJunTime[iLoop] = 0;
            LionessJuNewTime[iLoop] = 0;
            LionessPathTime[iLoop] = 0;
            LionessFast[iLoop] = false;
            LionessSlow[iLoop] = false;
            LionessDecideTime[iLoop] = 0;
            LionessChased[iLoop] = false;

            LionessWalk[iLoop] = false;
            LionessRun[iLoop] = false;
            LionessIdle[iLoop] = false;
            LionessDying[iLoop] = false;
            LionessFadeDead[iLoop] = 1;
            LionessRenderer[iLoop].material = LionMaterial;
            LionessObj[iLoop].active = true;
            LionessBodyObj[iLoop].active = true;
            LionessColObj[iLoop].active = true;
            LionessPathObj[iLoop].active = true;
            if (LowGradeGame == false) LionessShadowObj[iLoop].active = true;

            LionessPathAni[iLoop].enabled = true;
            LionessDead[iLoop] = false;

            // AnimalSuvanahJunction is called before PathTime is read and is called again for the
            // reed buck, so each animal takes whatever PathTime holds right after its own call.
            AnimalSuvanahJunction();

            ///////////////////////
            MessageContent = "LionessPathTime" + iLoop; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, PathTime.ToString(), true);
            // The value sent as "LionessPathTime" plus the index is the same PathTime stored here,
            // so the sent and stored values match.
            LionessPathTime[iLoop] = PathTime;
            ///////////////////////

            LionessSpeed[iLoop] = LionessWalkSpeed;
            // Lionesses start at the fixed LionessWalkSpeed in their walk clip, unlike the random
            // speeds of the herd animals.
            LionessAniState[iLoop].time = LionessPathTime[iLoop];
            LionessAniState[iLoop].speed = LionessSpeed[iLoop];
            LionessAnimation[iLoop].Play("LionessWalk");
            LionessWalk[iLoop] = true;

            // The reed buck in the same slot goes through the same steps with its own arrays,
            // material and walk clip.
            ReedBuckAniState[iLoop] = ReedBuckPathAni[iLoop]["Path"];

            ReedBuckJunction[iLoop] = false;
            ReedBuckJunTime[iLoop] = 0;
            ReedBuckJuNewTime[iLoop] = 0;
            ReedBuckPathTime[iLoop] = 0;
            ReedBuckFast[iLoop] = false;
            ReedBuckSlow[iLoop] = false;
            ReedBuckDecideTime[iLoop] = 0;
            ReedBuckChased[iLoop] = false;
            ReedBuckWalk[iLoop] = false;
            ReedBuckRun[iLoop] = false;
            ReedBuckIdle[iLoop] = false;
            ReedBuckDying[iLoop] = false;
            ReedBuckFadeDead[iLoop] = 1;
            ReedBuckRenderer[iLoop].material = ReedBuckMaterial;
            ReedBuckObj[iLoop].active = true;
            ReedBuckBodyObj[iLoop].active = true;
            ReedBuckColObj[iLoop].active = true;
            ReedBuckPathObj[iLoop].active = true;
            if (LowGradeGame == false) ReedBuckShadowObj[iLoop].active = true;


            ReedBuckPathAni[iLoop].enabled = true;
            ReedBuckDead[iLoop] = false;

            // This second call serves the reed buck, so its PathTime is taken separately from the
            // lioness's in the same slot.
            AnimalSuvanahJunction();

            ///////////////////////
            MessageContent = "ReedBuckPathTime" + iLoop; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, PathTime.ToString(), true);
            ReedBuckPathTime[iLoop] = PathTime;
            ///////////////////////

            ReedBuckSpeed[iLoop] = ReedBuckWalkSpeed;
            ReedBuckAniState[iLoop].time = ReedBuckPathTime[iLoop];
            ReedBuckAniState[iLoop].speed = ReedBuckSpeed[iLoop];
            ReedBuckAnimation[iLoop].Play("ReedBuckWalk");
            ReedBuckWalk[iLoop] = true;

            iLoop++;
        }
        
        // Runs once after all five slots are set. Lioness 2 is placed 0.2..0.54 behind lioness 1,
        // and lioness 3 the same amount ahead of lioness 4; with LionessPathTime[1] = 300, lioness
        // 2 starts between 299.46 and 299.8. Only the animation states change, and LionessPathTime
        // keeps the values sent to peers.
        LionessAniState[2].time = LionessPathTime[1] - UnityEngine.Random.Range(0.2f, 0.54f); //Reset lioness paths so that no chase to start.
        LionessAniState[3].time = LionessPathTime[4] + UnityEngine.Random.Range(0.2f, 0.54f);

        // Called once, after every lioness and reed buck has its state, time and speed.
        SetAnimalAnimations();

    }}else{

        // Single-player branch: the same five-slot reset without any messages.
        iLoop = 0;
        while (iLoop < 5)
        {

            LionessAniState[iLoop] = LionessPathAni[iLoop]["Path"];

            Area1Lioness[iLoop] = false;
            LionessJunction[iLoop] = false;

            LionessJunTime[iLoop] = 0;
            LionessJuNewTime[iLoop] = 0;
            LionessPathTime[iLoop] = 0;
            LionessFast[iLoop] = false;
            LionessSlow[iLoop] = false;
            LionessDecideTime[iLoop] = 0;
            LionessChased[iLoop] = false;

            LionessWalk[iLoop] = false;
            LionessRun[iLoop] = false;
            LionessIdle[iLoop] = false;
            LionessDying[iLoop] = false;
            LionessFadeDead[iLoop] = 1;
            LionessRenderer[iLoop].material = LionMaterial;
            LionessObj[iLoop].active = true;
            LionessBodyObj[iLoop].active = true;
            LionessColObj[iLoop].active = true;
            LionessPathObj[iLoop].active = true;
            if (LowGradeGame == false) LionessShadowObj[iLoop].active = true;

            LionessPathAni[iLoop].enabled = true;
            LionessDead[iLoop] = false;

            AnimalSuvanahJunction();

            // PathTime is read right after AnimalSuvanahJunction, in the same order as in the host
            // branch.
            LionessPathTime[iLoop] = PathTime;

            LionessSpeed[iLoop] = LionessWalkSpeed;
            LionessAniState[iLoop].time = LionessPathTime[iLoop];
            LionessAniState[iLoop].speed = LionessSpeed[iLoop];
            LionessAnimation[iLoop].Play("LionessWalk");
            LionessWalk[iLoop] = true;

            ReedBuckAniState[iLoop] = ReedBuckPathAni[iLoop]["Path"];

            ReedBuckJunction[iLoop] = false;
            ReedBuckJunTime[iLoop] = 0;
            ReedBuckJuNewTime[iLoop] = 0;
            ReedBuckPathTime[iLoop] = 0;
            ReedBuckFast[iLoop] = false;
            ReedBuckSlow[iLoop] = false;
            ReedBuckDecideTime[iLoop] = 0;
            ReedBuckChased[iLoop] = false;
            ReedBuckWalk[iLoop] = false;
            ReedBuckRun[iLoop] = false;
            ReedBuckIdle[iLoop] = false;
            ReedBuckDying[iLoop] = false;
            ReedBuckFadeDead[iLoop] = 1;
            ReedBuckRenderer[iLoop].material = ReedBuckMaterial;
            ReedBuckObj[iLoop].active = true;
            ReedBuckBodyObj[iLoop].active = true;
            ReedBuckColObj[iLoop].active = true;
            ReedBuckPathObj[iLoop].active = true;
            if (LowGradeGame == false) ReedBuckShadowObj[iLoop].active = true;


            ReedBuckPathAni[iLoop].enabled = true;
            ReedBuckDead[iLoop] = false;

            AnimalSuvanahJunction();

          

            ReedBuckPathTime[iLoop] = PathTime;
         

            ReedBuckSpeed[iLoop] = ReedBuckWalkSpeed;
            ReedBuckAniState[iLoop].time = ReedBuckPathTime[iLoop];
            ReedBuckAniState[iLoop].speed = ReedBuckSpeed[iLoop];
            ReedBuckAnimation[iLoop].Play("ReedBuckWalk");
            ReedBuckWalk[iLoop] = true;

            iLoop++;
        }

        // Same after-loop offsets as the host branch; they need at least five lionesses.
        LionessAniState[2].time = LionessPathTime[1] - UnityEngine.Random.Range(0.2f, 0.54f); //Reset lioness paths so that no chase to start.
        LionessAniState[3].time = LionessPathTime[4] + UnityEngine.Random.Range(0.2f, 0.54f);

        SetAnimalAnimations();

    }}

    // Respawn Elephant and Giraffe in VICTORIA.
    public virtual void StageReSpawnEleGiraffe()
    {
        // A passenger does nothing. Otherwise four slots each get one giraffe and one elephant,
        // and the host also sends path times. Unlike the lioness method, there is no final offset
        // step and no SetAnimalAnimations call.
        if (MultiplayerGame) { if (MPTypePassenger) { } else {
        iLoop = 0;
        while (iLoop < 4)
        {

            // As with lionesses, the "Path" state is fetched before time and speed are written
            // through it.
            GiraffeAniState[iLoop] = GiraffePathAni[iLoop]["Path"];

            GiraffeJunction[iLoop] = false;
            GiraffeJunTime[iLoop] = 0;
            GiraffeJuNewTime[iLoop] = 0;
            GiraffePathTime[iLoop] = 0;
            GiraffeFast[iLoop] = false;
            GiraffeSlow[iLoop] = false;
            GiraffeDecideTime[iLoop] = 0;
            GiraffeChased[iLoop] = false;

            GiraffeWalk[iLoop] = false;
            GiraffeRun[iLoop] = false;
            GiraffeIdle[iLoop] = false;
            GiraffeDying[iLoop] = false;
            GiraffeFadeDead[iLoop] = 1;
            GiraffeRenderer[iLoop].material = GiraffeMaterial;
            GiraffeFrameSpeed[iLoop] = 1;
            GiraffeObj[iLoop].active = true;
            GiraffeBodyObj[iLoop].active = true;
            GiraffeColObj[iLoop].active = true;
            GiraffePathObj[iLoop].active = true;
            if (LowGradeGame == false) GiraffeShadowObj[iLoop].active = true;

            GiraffePathAni[iLoop].enabled = true;
            GiraffeDead[iLoop] = false;

            // AnimalRespawn is called before NewRespawnJunctionNo is read, once per animal, so the
            // giraffe and the elephant each use the value present right after their own call.
            AnimalRespawn();

            ///////////////////////
            MessageContent = "GiraffePathTime" + iLoop; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, NewRespawnJunctionNo.ToString(), true);
            // The sent value and the stored path time are the same NewRespawnJunctionNo, keyed as
            // "GiraffePathTime" plus the index.
            GiraffePathTime[iLoop] = NewRespawnJunctionNo;
            ///////////////////////
            GiraffeSpeed[iLoop] = GiraffeWalkSpeed;
            // Giraffes start at the fixed GiraffeWalkSpeed in their walk clip, from the chosen
            // path time.
            GiraffeAniState[iLoop].time = GiraffePathTime[iLoop];
            GiraffeAniState[iLoop].speed = GiraffeSpeed[iLoop];
            GiraffeAnimation[iLoop].Play("GiraffeWalk");
            GiraffeWalk[iLoop] = true;

            // The elephant in the same slot goes through the same steps, though it has no fast,
            // slow, decision or chase values to clear.
            ElephantAniState[iLoop] = ElephantPathAni[iLoop]["Path"];

            ElephantJunction[iLoop] = false;
            ElephantJunTime[iLoop] = 0;
            ElephantJuNewTime[iLoop] = 0;
            ElephantPathTime[iLoop] = 0;

            ElephantWalk[iLoop] = false;
            ElephantRun[iLoop] = false;
            ElephantIdle[iLoop] = false;
            ElephantDying[iLoop] = false;
            ElephantFadeDead[iLoop] = 1;
            ElephantRenderer[iLoop].material = ElephantMaterial;
            ElephantFrameSpeed[iLoop] = 1;
            ElephantObj[iLoop].active = true;
            ElephantBodyObj[iLoop].active = true;
            ElephantColObj[iLoop].active = true;
            ElephantPathObj[iLoop].active = true;
            if (LowGradeGame == false) ElephantShadowObj[iLoop].active = true;

            ElephantPathAni[iLoop].enabled = true;
            ElephantDead[iLoop] = false;

            AnimalRespawn();

            ///////////////////////
            MessageContent = "ElephantPathTime" + iLoop; GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, NewRespawnJunctionNo.ToString(), true);
            ElephantPathTime[iLoop] = NewRespawnJunctionNo;
            ///////////////////////
            ElephantSpeed[iLoop] = ElephantWalkSpeed;
            ElephantAniState[iLoop].time = ElephantPathTime[iLoop];
            ElephantAniState[iLoop].speed = ElephantSpeed[iLoop];
            ElephantAnimation[iLoop].Play("ElephantWalk");
            ElephantWalk[iLoop] = true;

            iLoop++;
        }
    } }else {
        // Single-player branch: the same four-slot reset without any messages.
        iLoop = 0;
        while (iLoop < 4)
        {

            GiraffeAniState[iLoop] = GiraffePathAni[iLoop]["Path"];

            GiraffeJunction[iLoop] = false;
            GiraffeJunTime[iLoop] = 0;
            GiraffeJuNewTime[iLoop] = 0;
            GiraffePathTime[iLoop] = 0;
            GiraffeFast[iLoop] = false;
            GiraffeSlow[iLoop] = false;
            GiraffeDecideTime[iLoop] = 0;
            GiraffeChased[iLoop] = false;

            GiraffeWalk[iLoop] = false;
            GiraffeRun[iLoop] = false;
            GiraffeIdle[iLoop] = false;
            GiraffeDying[iLoop] = false;
            GiraffeFadeDead[iLoop] = 1;
            GiraffeRenderer[iLoop].material = GiraffeMaterial;
            GiraffeFrameSpeed[iLoop] = 1;
            GiraffeObj[iLoop].active = true;
            GiraffeBodyObj[iLoop].active = true;
            GiraffeColObj[iLoop].active = true;
            GiraffePathObj[iLoop].active = true;
            if (LowGradeGame == false) GiraffeShadowObj[iLoop].active = true;

            GiraffePathAni[iLoop].enabled = true;
            GiraffeDead[iLoop] = false;

            AnimalRespawn();

            // Same order as the host branch: NewRespawnJunctionNo is read only after
            // AnimalRespawn.
            GiraffePathTime[iLoop] = NewRespawnJunctionNo;

            GiraffeSpeed[iLoop] = GiraffeWalkSpeed;
            GiraffeAniState[iLoop].time = GiraffePathTime[iLoop];
            GiraffeAniState[iLoop].speed = GiraffeSpeed[iLoop];
            GiraffeAnimation[iLoop].Play("GiraffeWalk");
            GiraffeWalk[iLoop] = true;

            ElephantAniState[iLoop] = ElephantPathAni[iLoop]["Path"];

            ElephantJunction[iLoop] = false;
            ElephantJunTime[iLoop] = 0;
            ElephantJuNewTime[iLoop] = 0;
            ElephantPathTime[iLoop] = 0;

            ElephantWalk[iLoop] = false;
            ElephantRun[iLoop] = false;
            ElephantIdle[iLoop] = false;
            ElephantDying[iLoop] = false;
            ElephantFadeDead[iLoop] = 1;
            ElephantRenderer[iLoop].material = ElephantMaterial;
            ElephantFrameSpeed[iLoop] = 1;
            ElephantObj[iLoop].active = true;
            ElephantBodyObj[iLoop].active = true;
            ElephantColObj[iLoop].active = true;
            ElephantPathObj[iLoop].active = true;
            if (LowGradeGame == false) ElephantShadowObj[iLoop].active = true;

            ElephantPathAni[iLoop].enabled = true;
            ElephantDead[iLoop] = false;

            AnimalRespawn();

            ElephantPathTime[iLoop] = NewRespawnJunctionNo;
      
            ElephantSpeed[iLoop] = ElephantWalkSpeed;
            ElephantAniState[iLoop].time = ElephantPathTime[iLoop];
            ElephantAniState[iLoop].speed = ElephantSpeed[iLoop];
            ElephantAnimation[iLoop].Play("ElephantWalk");
            ElephantWalk[iLoop] = true;

            iLoop++;
        }
    } }

    /// <summary>
    /// Empty; calling it does nothing.
    /// </summary>
    public virtual void Main() { }

    /// <summary>
    /// Runs the leaderboard download as a Boo.Lang generator. Each GetEnumerator call builds a new
    /// enumerator bound to the same SafariMainLoop, so every enumeration restarts the whole flow
    /// from its first state.
    /// </summary>
    [Serializable]
    internal sealed class RetrieveLeaderBoardsGenerator : GenericGenerator<WWW>
    {
        /// <summary>
        /// The SafariMainLoop whose fields, UI objects and parser the enumerator reads and writes.
        /// </summary>
        internal SafariMainLoop self;

        public RetrieveLeaderBoardsGenerator(SafariMainLoop self_)
        {
            self = self_;
        }

        public override IEnumerator<WWW> GetEnumerator()
        {
            return new RetrieveLeaderBoardsEnumerator(self);
        }

        [Serializable]
        internal sealed class RetrieveLeaderBoardsEnumerator : GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            /// <summary>
            /// Holds the current request across yields: first the connectivity probe, then the
            /// score download whose text the parsers read.
            /// </summary>
            internal WWW www;

            internal SafariMainLoop self;

            public RetrieveLeaderBoardsEnumerator(SafariMainLoop self_)
            {
                self = self_;
            }

            /// <summary>
            /// Runs the flow as a state machine over _state. The first call hits the default branch
            /// and starts the probe, state 2 handles the probe's result and starts the score
            /// download, state 3 parses it, and state 1 means finished. After a WWW is yielded, a
            /// Unity coroutine resumes only once that request is done, so each later state sees a
            /// completed request.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    // Both ending paths record state 1 before returning false, so any later
                    // MoveNext also returns false.
                    case 1:
                        return false;

                    case 2:
                        // internet check finished
                        if (www.error != null) self.CantFindInternet = true;

                        // The flag may already be true from the reachability check. Either that or
                        // a probe error shows the no-internet UI, plays ElephantDieSound and ends
                        // without contacting highscoreUrl.
                        if (self.CantFindInternet)
                        {
                            self.TrailsPleaseWait.enabled = false;
                            self.TrailsRefreshingScores.enabled = false;
                            self.NoInternetObj.active = true;
                            self.TrailUnableRetrieve.enabled = true;
                            self.TrailNoInternetConnection.enabled = true;
                            self.ReturnCurveImage.enabled = true;
                            self.NoInternetFound = true;
                            self.ElephantDieSound.Play();
                            // YieldDefault(1) only records state 1; returning false ends the
                            // enumeration at once.
                            YieldDefault(1);
                            return false;
                        }

                        // Reached only when the probe succeeded. Yield(3, www) stores state 3 and
                        // hands out the request to wait on.
                        www = new WWW(self.highscoreUrl);
                        return Yield(3, www);

                    case 3:
                        // high scores downloaded
                        ReadTrailRows();
                        // Scores are parsed after trails from the same text, and own rows are
                        // marked only after both, because marking reads the serial arrays that
                        // both parsers fill.
                        ReadScoreRows();
                        MarkOwnRows();

                        // TrailStNo is reset to 0 before LeaderBoardsUpdate runs; then the waiting
                        // overlays are hidden and the new lists are saved through
                        // SaveOfflineScores.
                        self.TrailStNo = 0;
                        self.LeaderBoardsUpdate();
                        self.TrailsPleaseWait.enabled = false;
                        self.TrailsRefreshingScores.enabled = false;
                        self.TrailsRefreshOverlayGUI.enabled = false;
                        self.TrailBoxShrink = false;
                        self.SaveOfflineScores();
                        YieldDefault(1);
                        return false;

                    default:
                        // The first call clears CantFindInternet and sets it again if the device
                        // reports no network, but it still sends the probe; the flag is acted on
                        // only in state 2.
                        self.CantFindInternet = false;
                        if (Application.internetReachability == NetworkReachability.NotReachable) self.CantFindInternet = true;

                        www = new WWW(self.CheckIfInternetUrl);
                        return Yield(2, www);
                }
            }

            /// <summary>
            /// Resets the text, index and row counter of the parser on self, then walks the
            /// downloaded text. A trailtime tag closes a row: the serial and name seen before it
            /// land in the current row, then RowLevel moves on, so rows fill indices from 1 upward.
            /// Parsing stops once RowLevel passes 100, which caps the list at 100 rows; after the
            /// 100th trailtime RowLevel is 101. Each trailposition overwrites the single
            /// TrailDataRank value.
            /// </summary>
            private void ReadTrailRows()
            {
                self.xmlString = www.text;
                self.RowLevel = 1;
                self.idx = 0;
                while (self.Read())
                {
                    if (self.isOpeningTag)
                    {
                        if (self.tagName == "trailposition") self.TrailDataRank = UnityScript.Lang.UnityBuiltins.parseInt(self.content);
                        if (self.tagName == "trailserial") self.TrailDataSerial[self.RowLevel] = self.content;
                        if (self.tagName == "trailname") self.TrailDataName[self.RowLevel] = self.content;
                        if (self.tagName == "trailtime")
                        {
                            self.TrailDataTime[self.RowLevel] = UnityScript.Lang.UnityBuiltins.parseInt(self.content);
                            self.RowLevel++;
                        }
                    }
                    if (self.RowLevel > 100) break;
                }
            }

            /// <summary>
            /// Same scheme as ReadTrailRows for the score tags. scorescore closes a row, indices
            /// run from 1 to 100, and parsing restarts at index 0 of the same text.
            /// </summary>
            private void ReadScoreRows()
            {
                self.xmlString = www.text;
                self.RowLevel = 1;
                self.idx = 0;
                while (self.Read())
                {
                    if (self.isOpeningTag)
                    {
                        if (self.tagName == "scoreposition") self.ScoreDataRank = UnityScript.Lang.UnityBuiltins.parseInt(self.content);
                        if (self.tagName == "scoreserial") self.ScoreDataSerial[self.RowLevel] = self.content;
                        if (self.tagName == "scorename") self.ScoreDataName[self.RowLevel] = self.content;
                        if (self.tagName == "scorescore")
                        {
                            self.ScoreDataScore[self.RowLevel] = UnityScript.Lang.UnityBuiltins.parseInt(self.content);
                            self.RowLevel++;
                        }
                    }
                    if (self.RowLevel > 100) break;
                }
            }

            // flag the rows that were posted from this device
            private void MarkOwnRows()
            {
                // Compares rows 1..100 of both lists with SystemInfo.deviceUniqueIdentifier and
                // sets each TrailDataGun and ScoreDataGun entry to true on a match and false
                // otherwise. The Data arrays need at least 101 entries, and the loop borrows the
                // shared iLoop field as its counter.
                self.iLoop = 1;
                while (self.iLoop < 101)
                {
                    self.TrailDataGun[self.iLoop] = self.TrailDataSerial[self.iLoop] == SystemInfo.deviceUniqueIdentifier;
                    self.ScoreDataGun[self.iLoop] = self.ScoreDataSerial[self.iLoop] == SystemInfo.deviceUniqueIdentifier;
                    self.iLoop++;
                }
            }
        }
    }

    [Serializable]
    internal sealed partial class PauseIphoneTouchedGenerator : GenericGenerator<WWW>
    {
        /// <summary>
        /// Same generator shape as the leaderboard one: GetEnumerator returns a new
        /// PauseIphoneTouchedEnumerator bound to this SafariMainLoop.
        /// </summary>
        internal SafariMainLoop self;

        public PauseIphoneTouchedGenerator(SafariMainLoop self_)
        {
            self = self_;
        }

        public override IEnumerator<WWW> GetEnumerator()
        {
            return new PauseIphoneTouchedEnumerator(self);
        }

        [Serializable]
        internal sealed partial class PauseIphoneTouchedEnumerator : GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            /// <summary>
            /// As a field of the enumerator, the request keeps its value between MoveNext calls,
            /// unlike a local inside a single call.
            /// </summary>
            internal WWW www;

            /// <summary>
            /// The SafariMainLoop the enumerator acts on, passed in through
            /// PauseIphoneTouchedGenerator.GetEnumerator.
            /// </summary>
            internal SafariMainLoop self;

            public PauseIphoneTouchedEnumerator(SafariMainLoop self_)
            {
                self = self_;
            }
        }
    }
}
