/*
 * Prepares the scene for the menu and leaderboard screens by hiding animals and foliage, and talks
 * to an online leaderboard. PostScore sends the score, GetScores downloads the rankings and parses
 * them with the small Read tag scanner, and LeaderBoardsUpdate writes six rows of them into the
 * on-screen text. Read works on shared fields (xmlString, idx, tagName, isOpeningTag, content), so
 * idx must be reset to 0 whenever xmlString is replaced, as GetScores does before each pass.
 * GetOfflineTrophies rebuilds area and gun unlocks from PlayerPrefs counts. UserEnterName is
 * polled while the keyboard is up and ends by posting the score and returning to the menu.
 */
using UnityEngine;
using System.Collections;

public partial class SafariMainLoop:MonoBehaviour
{
   /// <summary>
   /// Puts the scene into its menu state. Every animal is hidden, its animation halted and its Dead
   /// flag set, and then a fixed set of terrain and foliage objects is switched on or off. Each
   /// loop bound must equal the length of its arrays: a larger bound throws, and a smaller one
   /// leaves animals visible.
   /// </summary>
   public virtual void MenuTerrainSetUp()
   {
      CrocPathObj[0].active=false;
      CrocObj[0].active=false;
      CrocBodyObj[0].active=false;
      CrocColObj[0].active=false;
      // Dead set to true with Dying set to false is the resting state that every animal below is
      // put into.
      CrocDead[0]=true;
      CrocDying[0]=false;
      Bird6AniObj.active=false;
      iLoop = 0;
      while(iLoop<7)
      {
         BirdObj[iLoop].active=false;
         BirdBodyObj[iLoop].active=false;
         BirdDead[iLoop]=true;
         BirdDying[iLoop]=false;
         iLoop = iLoop+1;
      }

      for(int a=0; a<19 ;a++)
      {
         MeerCatAnimation[a].enabled=false;
         MeerCatObj[a].active=false;
         MeerCatBodyObj[a].active=false;
         MeerCatLegsObj[a].active=false;
         MeerCatColObj[a].active=false;
         MeerCatDead[a]=true;
         MeerCatDying[a]=false;
      }

      for(int x=0; x<41 ;x++)
      {
         MonkeyAnimation[x].enabled=false;
         MonkeyDying[x]=false;
         MonkeyObj[x].active=false;
         MonkeyDead[x]=true;
      }

      WiLoop = 0;
      while(WiLoop<9)
      {
         // The animation state speed is set to 0 as well as the path animation being disabled.
         // Whatever reactivates these animals has to set the speed back above 0 for them to move.
         WildebeastAniState[WiLoop].speed=0;
         WildebeastPathAni[WiLoop].enabled=false;
         WildebeastPathObj[WiLoop].active=false;
         WildebeastObj[WiLoop].active=false;
         WildebeastColObj[WiLoop].active=false;
         WildebeastBodyObj[WiLoop].active=false;
         WildebeastShadowObj[WiLoop].active=false;
         WildebeastDead[WiLoop]=true;
         WiLoop = WiLoop+1;
      }

      ZeLoop = 0;
      while(ZeLoop<9)
      {
         ZebraAniState[ZeLoop].speed=0;
         ZebraPathAni[ZeLoop].enabled=false;
         ZebraPathObj[ZeLoop].active=false;
         ZebraObj[ZeLoop].active=false;
         ZebraColObj[ZeLoop].active=false;
         ZebraBodyObj[ZeLoop].active=false;
         ZebraShadowObj[ZeLoop].active=false;
         ZebraDead[ZeLoop]=true;
         ZeLoop = ZeLoop+1;
      }

      RhLoop = 0;
      while(RhLoop<4)
      {
         RhinoAniState[RhLoop].speed=0;
         RhinoPathAni[RhLoop].enabled=false;
         RhinoPathObj[RhLoop].active=false;
         RhinoObj[RhLoop].active=false;
         RhinoColObj[RhLoop].active=false;
         RhinoBodyObj[RhLoop].active=false;
         RhinoShadowObj[RhLoop].active=false;
         RhinoDead[RhLoop]=true;
         RhLoop = RhLoop+1;
      }

      ElLoop = 0;
      while(ElLoop<4)
      {
         ElephantAniState[ElLoop].speed=0;
         ElephantPathAni[ElLoop].enabled=false;
         ElephantPathObj[ElLoop].active=false;
         ElephantObj[ElLoop].active=false;
         ElephantColObj[ElLoop].active=false;
         ElephantBodyObj[ElLoop].active=false;
         ElephantShadowObj[ElLoop].active=false;
         ElephantShadowObj[ElLoop].active=false;
         ElephantDead[ElLoop]=true;
         ElLoop = ElLoop+1;
      }

      GfLoop = 0;
      while(GfLoop<4)
      {
         GiraffeAniState[GfLoop].speed=0;
         GiraffePathAni[GfLoop].enabled=false;
         GiraffePathObj[GfLoop].active=false;
         GiraffeObj[GfLoop].active=false;
         GiraffeBodyObj[GfLoop].active=false;
         GiraffeColObj[GfLoop].active=false;
         GiraffeShadowObj[GfLoop].active=false;
         GiraffeDead[GfLoop]=true;
         GfLoop = GfLoop+1;
      }

      LiLoop = 0;
      while(LiLoop<5)
      {
         LionessAniState[LiLoop].speed=0;
         LionessPathAni[LiLoop].enabled=false;
         LionessPathObj[LiLoop].active=false;
         LionessObj[LiLoop].active=false;
         LionessColObj[LiLoop].active=false;
         LionessBodyObj[LiLoop].active=false;
         LionessShadowObj[LiLoop].active=false;
         LionessDead[LiLoop]=true;
         LiLoop = LiLoop+1;
      }

      for(int y=0; y<6 ;y++)
      {
         ReedBuckAniState[y].speed=0;
         ReedBuckPathAni[y].enabled=false;
         ReedBuckPathObj[y].active=false;
         ReedBuckObj[y].active=false;
         ReedBuckBodyObj[y].active=false;
         ReedBuckColObj[y].active=false;
         ReedBuckShadowObj[y].active=false;
         ReedBuckDead[y]=true;
      }

      // Terrain pieces are addressed by index. This list and the one in SubmitLeaderBoardSetUp fix
      // which pieces each screen shows, so a new entry in TerrainRenderer needs a decision in both
      // places.
      TerrainRenderer[1].active=false;
      TerrainRenderer[3].active=false;
      TerrainRenderer[4].active=true;
      TerrainRenderer[5].active=true;
      TerrainRenderer[6].active=true;
      TerrainRenderer[7].active=true;
      TerrainRenderer[8].active=true;
      TerrainRenderer[9].active=true;
      TerrainRenderer[10].active=false;
      TerrainRenderer[15].active=true;
      TerrainRenderer[16].active=true;
      TerrainRenderer[17].active=true;
      TerrainRenderer[18].active=true;
      TerrainRenderer[21].active=false;
      // Indices 19, 20 and 22 are forced off only in the low-grade game; otherwise they keep
      // whatever state they already had.
      if(LowGradeGame)
      {
         TerrainRenderer[19].active=false;
         TerrainRenderer[20].active=false;
         TerrainRenderer[22].active=false;
      }
      TerrainRenderer[23].active=false;
      TerrainRenderer[24].active=false;
      TerrainRenderer[25].active=false;
      TerrainRenderer[26].active=false;
      TerrainRenderer[27].active=false;
      TerrainRenderer[28].active=false;
      TerrainRenderer[29].active=false;
      TerrainRenderer[30].active=false;
      TerrainRenderer[31].active=false;
      WillowTreeObj[0].active=false;
      WillowTreeObj[1].active=false;
      WillowTreeObj[2].active=false;
      iLoop = 0;
      while(iLoop<8)
      {
         GateObj[iLoop].active=false;
         iLoop = iLoop+1;
       }

      iLoop = 0;
      while(iLoop<21)
      {
         Bridge2ndGrassGrass[iLoop].active=false;
         iLoop = iLoop+1;
      }

      iLoop = 0;
      while(iLoop<54)
      {
         SurvanahGrass[iLoop].active=false;
         iLoop = iLoop+1;
      }

      iLoop = 0;
      while(iLoop<25)
      {
         BushObj[iLoop].active=false;
         iLoop = iLoop+1;
      }

      BambooTreeObj[2].active=false;
      BambooTreeObj[4].active=false;
      BambooTreeObj[6].active=false;
      BambooTreeObj[8].active=false;
      BambooTreeObj[9].active=false;
      BambooTreeObj[10].active=false;
      BambooTreeObj[5].active=true;
      BambooTreeObj[7].active=true;
      FernTreeObj[0].active=false;
      FernTreeObj[1].active=false;
      FernTreeObj[2].active=false;
      FernTreeObj[3].active=true;
      FernTreeObj[4].active=false;
      FernTreeObj[5].active=false;
      // All fourteen trees of both detail levels go off first. The result is that only the trees
      // re-enabled below stay visible: indices 1, 3, 10 and 11 of the set that matches
      // LowGradeGame.
      iLoop = 0;
      while(iLoop<14)
      {
         MimLowTreeObj[iLoop].active=false;
         MimTreeObj[iLoop].active=false;
         MimTreeTopObj[iLoop].active=false;
         MimLowTreeTopObj[iLoop].active=false;   
         iLoop = iLoop+1;
      }

      // The two branches show the same tree positions and differ only in which detail set of trunk
      // and top objects they use.
      if(LowGradeGame)
      {
         MimLowTreeObj[0].active=false;
         MimLowTreeTopObj[0].active=false;
         MimLowTreeObj[1].active=true;
         MimLowTreeTopObj[1].active=true;
         MimLowTreeObj[2].active=false;
         MimLowTreeTopObj[2].active=false;
         MimLowTreeObj[3].active=true;
         MimLowTreeTopObj[3].active=true;
         MimLowTreeObj[4].active=false;
         MimLowTreeTopObj[4].active=false;
         MimLowTreeObj[5].active=false;
         MimLowTreeTopObj[5].active=false;
         MimLowTreeObj[6].active=false;
         MimLowTreeTopObj[6].active=false;
         MimLowTreeObj[7].active=false;
         MimLowTreeTopObj[7].active=false;
         MimLowTreeObj[8].active=false;
         MimLowTreeTopObj[8].active=false;
         MimLowTreeObj[9].active=false;
         MimLowTreeTopObj[9].active=false;
         MimLowTreeObj[10].active=true;
         MimLowTreeTopObj[10].active=true;
         MimLowTreeObj[11].active=true;
         MimLowTreeTopObj[11].active=true;
         MimLowTreeObj[12].active=false;
         MimLowTreeTopObj[12].active=false;
         MimLowTreeObj[13].active=false;
         MimLowTreeTopObj[13].active=false;
      }
      else
      {
         MimTreeObj[0].active=false;
         MimTreeTopObj[0].active=false;
         MimTreeObj[1].active=true;
         MimTreeTopObj[1].active=true;
         MimTreeObj[2].active=false;
         MimTreeTopObj[2].active=false;
         MimTreeObj[3].active=true;
         MimTreeTopObj[3].active=true;   
         MimTreeObj[4].active=false;
         MimTreeTopObj[4].active=false;
         MimTreeObj[5].active=false;
         MimTreeTopObj[5].active=false;
         MimTreeObj[6].active=false;
         MimTreeTopObj[6].active=false;
         MimTreeObj[7].active=false;
         MimTreeTopObj[7].active=false;
         MimTreeObj[8].active=false;
         MimTreeTopObj[8].active=false;
         MimTreeObj[9].active=false;
         MimTreeTopObj[9].active=false;
         MimTreeObj[10].active=true;
         MimTreeTopObj[10].active=true;
         MimTreeObj[11].active=true;
         MimTreeTopObj[11].active=true;
         MimTreeObj[12].active=false;
         MimTreeTopObj[12].active=false;
         MimTreeObj[13].active=false;
         MimTreeTopObj[13].active=false;
      }
      BillBambooTreeObj[0].active=false;
      BillBambooTreeObj[1].active=false;
      BillBambooTreeObj[2].active=false;
      BillBambooTreeObj[3].active=false;
      BillBambooTreeObj[4].active=false;
      BillBambooTreeObj[5].active=false;
      BillBambooTreeObj[6].active=false;
      BillBambooTreeObj[7].active=false;
      BillBambooTreeObj[8].active=false;
      BillBambooTreeObj[9].active=false;
      BillMimTreeObj[1].active=false;
      BillMimTreeObj[2].active=false;
      BillMimTreeObj[3].active=false;
   }

   /// <summary>
   /// Strips the scene for the leaderboard submission screen. Every terrain piece listed is turned
   /// off except TerrainRenderer[23], and all grass, gates, trees and bushes are hidden. Animals
   /// are left as they are, and the TimeStage flags are cleared at the end.
   /// </summary>
   public virtual void SubmitLeaderBoardSetUp ()
   {
      TerrainRenderer[1].active=false;
      TerrainRenderer[3].active=false;
      TerrainRenderer[4].active=false;
      TerrainRenderer[5].active=false;
      TerrainRenderer[6].active=false;
      TerrainRenderer[7].active=false;
      TerrainRenderer[8].active=false;
      TerrainRenderer[9].active=false;
      TerrainRenderer[10].active=false;
      TerrainRenderer[15].active=false;
      TerrainRenderer[16].active=false;
      TerrainRenderer[17].active=false;
      TerrainRenderer[18].active=false;
      TerrainRenderer[19].active=false;
      TerrainRenderer[20].active=false;
      TerrainRenderer[21].active=false;
      TerrainRenderer[22].active=false;
      TerrainRenderer[23].active=true;
      TerrainRenderer[24].active=false;
      TerrainRenderer[25].active=false;
      TerrainRenderer[26].active=false;
      TerrainRenderer[27].active=false;
      TerrainRenderer[28].active=false;
      TerrainRenderer[29].active=false;
      TerrainRenderer[30].active=false;
      TerrainRenderer[31].active=false;
      iLoop = 0;
      while(iLoop<21)
      {
         Bridge2ndGrassGrass[iLoop].active=false;
         iLoop = iLoop+1;
      }

      iLoop = 0;
      while(iLoop<54)
      {
         SurvanahGrass[iLoop].active=false;
         iLoop = iLoop+1;
      }

      WillowTreeObj[0].active=false;
      WillowTreeObj[1].active=false;
      WillowTreeObj[2].active=false;
      iLoop = 0;
      while(iLoop<8)
      {
         GateObj[iLoop].active=false;
         iLoop = iLoop+1;
      }

      BambooTreeObj[2].active=false;
      BambooTreeObj[4].active=false;
      BambooTreeObj[5].active=false;
      BambooTreeObj[6].active=false;
      BambooTreeObj[7].active=false;
      BambooTreeObj[8].active=false;
      BambooTreeObj[9].active=false;
      BambooTreeObj[10].active=false;
      // All ten bamboo billboards are hidden, the same as in MenuTerrainSetUp.
      iLoop = 0;
      while(iLoop<10)
      {
         BillBambooTreeObj[iLoop].active=false;
         iLoop = iLoop+1;
      }

      FernTreeObj[0].active=false;
      FernTreeObj[1].active=false;
      FernTreeObj[2].active=false;
      FernTreeObj[3].active=false;
      FernTreeObj[4].active=false;
      FernTreeObj[5].active=false;
      iLoop = 0;
      while(iLoop<14)
      {
         MimLowTreeObj[iLoop].active=false;
         MimTreeObj[iLoop].active=false;
         MimTreeTopObj[iLoop].active=false;
         MimLowTreeTopObj[iLoop].active=false;
         iLoop = iLoop+1;
      }

      BillMimTreeObj[1].active=false;
      BillMimTreeObj[2].active=false;
      BillMimTreeObj[3].active=false;
      iLoop = 0;
      while(iLoop<25)
      {
         BushObj[iLoop].active=false;
         iLoop = iLoop+1;
      }

      // All 600 TimeStage entries are cleared, so the array must hold at least 600 entries.
      iLoop = 0;
      while(iLoop<600)
      {
         TimeStage[iLoop]=false;
         iLoop = iLoop+1;
      }
   }

   /// <summary>
   /// Sends one score to the server and waits for the request to finish. Neither the response nor
   /// any error is inspected.
   /// </summary>
   public virtual IEnumerator PostScore ()
   {
      int score = 0;
      // Only a run that reached the trial end submits its coins; otherwise 0 is sent, although the
      // finish time is still included. The cast truncates CoinValue, so 12.9 becomes 12.
      if(GotToTrialEnd)
      {
         score = (int)CoinValue;
      }
      else
      {
         score = 0;
      }

      // Parameters are joined with '&', so addScoreUrl is expected to already carry a query
      // string. Only the name is URL-escaped. The device identifier sent as serial is what
      // GetScores later compares rows against to mark the player's own entries.
      string highscore_url = addScoreUrl + "&serial=" + SystemInfo.deviceUniqueIdentifier + "&name=" + WWW.EscapeURL (theName) + "&score=" + score + "&time=" + FinishTime ;
      WWW hs_post = new WWW (highscore_url);
      yield return hs_post;
   }

   /// <summary>
   /// Only stores the text to scan and does not reset idx. A caller must set idx to 0 before the
   /// first Read on new text.
   /// </summary>
   public virtual void TinyXmlReader (string aXmlString)
   {
      xmlString = aXmlString;
   }

   /// <summary>
   /// Moves to the next tag after idx and fills tagName and isOpeningTag; for opening tags it also
   /// fills content with the trimmed text up to the next '&lt;'. Returns false when no further
   /// '&lt;' or closing '&gt;' exists. Example on "&lt;name&gt;Bob&lt;/name&gt;" from idx 0: '&lt;'
   /// is at 0, idx becomes 1, '&gt;' is at 5, tagName is "name", idx is 5 and content is "Bob". The
   /// next call finds '&lt;' at 9, reads "/name", strips the slash and reports a closing tag.
   /// </summary>
   public virtual bool Read()
   {  
      idx = xmlString.IndexOf("<", idx);
      if (idx == -1) 
      {
         return false;
      }

      idx += 1;
      int tagEnd = xmlString.IndexOf(">", idx);
      if (tagEnd == -1) 
      {
         return false;
      }

      tagName = xmlString.Substring(idx, tagEnd-idx);
      // idx is left on the '>' so that the next search for '<' starts after this tag.
      idx = tagEnd;
      if (tagName.StartsWith("/")) 
      {
         isOpeningTag = false;
         tagName = tagName.Remove(0,1);
      }
      else
      {
         isOpeningTag = true;
      }

      if (isOpeningTag) 
      {
         // Content runs from just after '>' to the next '<'. For a tag that wraps child tags, this
         // is only the text before the first child, which is usually empty after Trim.
         int contentEnd = xmlString.IndexOf("<" , idx);
         content = xmlString.Substring(idx+1, contentEnd-idx-1);
         content = content.Trim();
      }

      return true;
   }

   /// <summary>
   /// Works like Read, but also returns false once the closing tag named endingTag is reached,
   /// which lets a loop stop at the end of a given element. The shared fields still hold that
   /// closing tag afterwards.
   /// </summary>
   public virtual bool Read(string endingTag)
   {  
      bool notDone = Read();
      if (tagName == endingTag && !isOpeningTag) 
      {
         notDone = false;
      }

      return notDone;

  }

   /// <summary>
   /// Checks connectivity, then downloads the leaderboard document and parses it twice, once for
   /// time rows and once for score rows, into 1-based arrays of up to 100 entries. On success it
   /// marks the device's own rows, shows the first page through LeaderBoardsUpdate and calls
   /// SaveOfflineScores. On failure it only switches the screen to the no-internet message.
   /// </summary>
   public virtual IEnumerator GetScores ()
   {
      CantFindInternet = false;
      if (UnityEngine.Application.internetReachability == NetworkReachability.NotReachable)
      {
         CantFindInternet = true;
      }

      // The check URL is fetched even when the device reports no reachability, so the coroutine
      // always waits on one request before deciding. Any request error also counts as having no
      // connection.
      WWW hs_get = new WWW (CheckIfInternetUrl);
      yield return hs_get;
      if (hs_get.error != null)
      {
         CantFindInternet = true;
      }
 
      // The failure branch leaves the existing row data in place and plays ElephantDieSound as the
      // alert.
      if (CantFindInternet == true)
      {
         TrailsPleaseWait.enabled=false;
         TrailsRefreshingScores.enabled=false;
         NoInternetObj.active=true;
         TrailUnableRetrieve.enabled=true;
         TrailNoInternetConnection.enabled=true;
         ReturnCurveImage.enabled=true;
         NoInternetFound=true;
         ElephantDieSound.Play();
      }
      else
      {
         // This response is not checked for an error; its text is parsed as it is.
         hs_get = new WWW (highscoreUrl);
         yield return hs_get;
         xmlString = hs_get.text;
         // Rows are stored from index 1, and RowLevel moves on only at trailtime. Each row's
         // serial and name must therefore come before its time tag, or they land in the next row.
         RowLevel=1;
         idx = 0;
         while(true)
         {
           if(Read() == false)
           {
              break;
           }

           if(tagName=="trailposition" && isOpeningTag == true)
           {
              // Each trailposition tag overwrites TrailDataRank, so it ends up holding the last
              // position value in the document.
              TrailDataRank = UnityScript.Lang.UnityBuiltins.parseInt(content);
           }

           if(tagName=="trailserial" && isOpeningTag == true)
           {
              TrailDataSerial[RowLevel] = content;
           }

           if(tagName=="trailname" && isOpeningTag == true)
           {
              TrailDataName[RowLevel] = content;
           }

           if(tagName=="trailtime" && isOpeningTag == true)
           {
              TrailDataTime[RowLevel] = UnityScript.Lang.UnityBuiltins.parseInt(content);
              RowLevel = RowLevel+1;
           }

            // Stopping once RowLevel passes 100 caps the table at 100 rows, matching the indices 1
            // to 100 used below and in LeaderBoardsUpdate.
            if(RowLevel>100)
            {
               break;
            }
         }
 
         // The second pass rescans the same text from the start, which is why idx and RowLevel are
         // reset again.
         xmlString = hs_get.text;
         RowLevel=1;
         idx = 0;
         while(true)
         {
           if(Read()==false)
           {
              break;
           }

           if(tagName=="scoreposition" && isOpeningTag == true)
           {
              ScoreDataRank = UnityScript.Lang.UnityBuiltins.parseInt(content);
           }

           if(tagName=="scoreserial" && isOpeningTag == true)
           {
              ScoreDataSerial[RowLevel] = content;
           }

           if(tagName=="scorename" && isOpeningTag == true)
           {
              ScoreDataName[RowLevel] = content;
           }

           if(tagName=="scorescore" && isOpeningTag == true)
           {
              ScoreDataScore[RowLevel] = UnityScript.Lang.UnityBuiltins.parseInt(content);
              RowLevel = RowLevel+1;
           }

           if(RowLevel>100)
           {
              break;
           }
         }

         // All rows from 1 to 100 are compared. Rows the document did not fill keep whatever
         // serial they held before, and those values are compared as well.
         iLoop = 1;
         while(iLoop<101)
         {
            if(TrailDataSerial[iLoop] == SystemInfo.deviceUniqueIdentifier)
            {
               TrailDataGun[iLoop] = true;
            }
            else
            {
               TrailDataGun[iLoop] = false;
            }

            if(ScoreDataSerial[iLoop] == SystemInfo.deviceUniqueIdentifier)
            {
               ScoreDataGun[iLoop] = true;
            }
            else
            {
               ScoreDataGun[iLoop] = false;
            }

            iLoop = iLoop+1;
         }

         // Resetting the page offset makes LeaderBoardsUpdate show ranks 1 to 6.
         TrailStNo = 0;
         LeaderBoardsUpdate ();
         TrailsPleaseWait.enabled=false;
         TrailsRefreshingScores.enabled=false;
         TrailsRefreshOverlayGUI.enabled=false;
         TrailBoxShrink=false;
         // The parsed rows are saved only on this successful path.
         SaveOfflineScores ();
      }
   }

   /// <summary>
   /// Rebuilds unlock state from saved emblem counts. All flags are cleared first, then each count
   /// is read from PlayerPrefs, which gives 0 for a key never saved, and compared with its
   /// threshold. Emblems 1 to 7 show how many more are needed, and emblems 8 to 12 open an area or
   /// the gun and fade the matching gate. A fresh install therefore comes out fully locked.
   /// </summary>
   public virtual void GetOfflineTrophies ()
   {
      RhinoUnlocked = false;
      WildebeastUnlocked = false;
      MeerCatUnlocked = false;
      CrocUnlocked = false;
      GunUnlocked = false;
      iLoop = 1;
      while(iLoop<13)
      {
         TrophyEmblemUnlocked[iLoop] = false;
         iLoop = iLoop+1;
      }

      GetTrophyData[1] = 0;
      GetTrophyData[1] = PlayerPrefs.GetInt("TrophyEmblemDataAmount1");
      // The thresholds are: emblem 1 needs 8, emblem 2 needs 15, emblem 3 needs 12, emblem 4 needs
      // 25, emblem 5 needs 15, emblem 6 needs 20 and emblem 7 needs 15. Emblems 8 to 12 need only
      // 1.
      if(GetTrophyData[1] >= 8)
      {
         TrophyEmblemUnlocked[1] = true;
      }

      GetTrophyData[2] = 0;
      GetTrophyData[2] = PlayerPrefs.GetInt("TrophyEmblemDataAmount2");
      if(GetTrophyData[2] >= 15)
      {
         TrophyEmblemUnlocked[2] = true;
      }

      GetTrophyData[3] = 0;
      GetTrophyData[3] = PlayerPrefs.GetInt("TrophyEmblemDataAmount3");
      if(GetTrophyData[3] >= 12)
      {
         TrophyEmblemUnlocked[3] = true;
      }

      GetTrophyData[4] = 0;
      GetTrophyData[4] = PlayerPrefs.GetInt("TrophyEmblemDataAmount4");
      if(GetTrophyData[4] >= 25)
      {
         TrophyEmblemUnlocked[4] = true;
      }

      GetTrophyData[5] = 0;
      GetTrophyData[5] = PlayerPrefs.GetInt("TrophyEmblemDataAmount5");
      if(GetTrophyData[5] >= 15)
      {
         TrophyEmblemUnlocked[5] = true;
      }

      GetTrophyData[6] = 0;
      GetTrophyData[6] = PlayerPrefs.GetInt("TrophyEmblemDataAmount6");
      if(GetTrophyData[6] >= 20)
      {
         TrophyEmblemUnlocked[6] = true;
      }

      GetTrophyData[7] = 0;
      GetTrophyData[7] = PlayerPrefs.GetInt("TrophyEmblemDataAmount7");
      if(GetTrophyData[7] >= 15)
      {
         TrophyEmblemUnlocked[7] = true;
      }

      GetTrophyData[8] = 0;
      GetTrophyData[8] = PlayerPrefs.GetInt("TrophyEmblemDataAmount8");
      if(GetTrophyData[8] >= 1)
      {
         TrophyEmblemUnlocked[8] = true;
      }

      GetTrophyData[9] = 0;
      GetTrophyData[9] = PlayerPrefs.GetInt("TrophyEmblemDataAmount9");
      if(GetTrophyData[9] >= 1)
      {
         TrophyEmblemUnlocked[9] = true;
      }

      GetTrophyData[10] = 0;
      GetTrophyData[10] = PlayerPrefs.GetInt("TrophyEmblemDataAmount10");
      if(GetTrophyData[10] >= 1)
      {
         TrophyEmblemUnlocked[10] = true;
      }

      GetTrophyData[11] = 0;
      GetTrophyData[11] = PlayerPrefs.GetInt("TrophyEmblemDataAmount11");
      if(GetTrophyData[11] >= 1)
      {
         TrophyEmblemUnlocked[11] = true;
      }

      GetTrophyData[12] = 0;
      GetTrophyData[12] = PlayerPrefs.GetInt("TrophyEmblemDataAmount12");
      if(GetTrophyData[12] >= 1)
      {
         TrophyEmblemUnlocked[12] = true;
      }

      // Remaining counts are written only for locked emblems, so an unlocked emblem's text keeps
      // its previous value. Example: a saved count of 5 for emblem 1 shows "x 3".
      if(TrophyEmblemUnlocked[1] == false)
      {
         GetTrophyDataAdd = (8-GetTrophyData[1]);
         TrophyEmblemCountText[1].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      if(TrophyEmblemUnlocked[2] == false)
      {
         GetTrophyDataAdd = (15-GetTrophyData[2]);
         TrophyEmblemCountText[2].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      if(TrophyEmblemUnlocked[3] == false)
      {
         GetTrophyDataAdd = (12-GetTrophyData[3]);
         TrophyEmblemCountText[3].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      if(TrophyEmblemUnlocked[4] == false)
      {
         GetTrophyDataAdd = (25-GetTrophyData[4]);
         TrophyEmblemCountText[4].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      if(TrophyEmblemUnlocked[5] == false)
      {
         GetTrophyDataAdd = (15-GetTrophyData[5]);
         TrophyEmblemCountText[5].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      if(TrophyEmblemUnlocked[6] == false)
      {
         GetTrophyDataAdd = (20-GetTrophyData[6]);
         TrophyEmblemCountText[6].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      if(TrophyEmblemUnlocked[7] == false)
      {
         GetTrophyDataAdd = (15-GetTrophyData[7]);
         TrophyEmblemCountText[7].text = "x " + GetTrophyDataAdd.ToString("f0");
      }

      // NoGreatShot depends only on the counts for emblems 3 and 6 both being at least 2, whether
      // or not those emblems are unlocked.
      if(GetTrophyData[3]>=2 && GetTrophyData[6]>=2)
      {
         NoGreatShot = true;
      }
      else
      {
         NoGreatShot = false;
      }

      // Color is a struct, so the material colour is copied, its alpha changed and the copy
      // assigned back. Alpha 0 makes the gate fully transparent and 1 makes it fully opaque. Both
      // branches write the alpha, so a gate never keeps a value from an earlier call.
      Color gateColor;
      if(TrophyEmblemUnlocked[8] == true)
      {
         MeerCatUnlocked = true;
         gateColor = GateFadeMaterial[1].color;
         gateColor.a = 0;
         GateFadeMaterial[1].color = gateColor;
      }
      else
      {
         gateColor = GateFadeMaterial[1].color;
         gateColor.a = 1;
         GateFadeMaterial[1].color = gateColor;
      }

      if(TrophyEmblemUnlocked[9] == true)
      {
         WildebeastUnlocked = true;
         gateColor = GateFadeMaterial[2].color;
         gateColor.a = 0;
         GateFadeMaterial[2].color = gateColor;
      }
      else
      {
         gateColor = GateFadeMaterial[2].color;
         gateColor.a = 1;
         GateFadeMaterial[2].color = gateColor;
      }

      if(TrophyEmblemUnlocked[10] == true)
      {
         CrocUnlocked = true;
         gateColor = GateFadeMaterial[3].color;
         gateColor.a = 0;
         GateFadeMaterial[3].color = gateColor;
      }
      else
      {
         gateColor = GateFadeMaterial[3].color;
         gateColor.a = 1;
         GateFadeMaterial[3].color = gateColor;
      }

      if(TrophyEmblemUnlocked[11] == true)
      {
         RhinoUnlocked = true;
         gateColor = GateFadeMaterial[4].color;
         gateColor.a = 0;
         GateFadeMaterial[4].color = gateColor;
      }
      else
      {
         gateColor = GateFadeMaterial[4].color;
         gateColor.a = 1;
         GateFadeMaterial[4].color = gateColor;
      }

      // The bullet count is zeroed first and loaded from PlayerPrefs only when the gun is
      // unlocked. A locked gun therefore always reports 0, and its bullet texts are left
      // unchanged.
      GunElphantBullets = 0;
      if(TrophyEmblemUnlocked[12] == true)
      {
         GunUnlocked = true;
         gateColor = GateFadeMaterial[5].color;
         gateColor.a = 0;
         GateFadeMaterial[5].color = gateColor;
         GunElphantBullets=PlayerPrefs.GetInt("GunElphantBullets");
         GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0");
         ScopeBulletsNo.text = GunElphantBullets.ToString("f0");
      }
      else
      {
         gateColor = GateFadeMaterial[5].color;
         gateColor.a = 1;
         GateFadeMaterial[5].color = gateColor;
      }
   }

   public virtual void GetOfflineScores ()
   {
   }

   /// <summary>
   /// Polled while the name keyboard is open. It copies the typed text into theName, cut to 16
   /// characters. Once the keyboard reports done, it closes name entry, starts a fade from full
   /// opacity, posts the score and opens the menu.
   /// </summary>
   public virtual void UserEnterName ()
   {
      FadeIn();
      if(EnterNameKeyb.active == true)
      {
         if (EnterNameKeyb.text.Length>16)
         {
            // The keyboard text itself is truncated, so the player sees the 16-character limit; a
            // 20-character entry keeps its first 16 characters.
            EnterNameKeyb.text = EnterNameKeyb.text.Substring (0, 16);
         }

         theName = EnterNameKeyb.text;
      }

      // After this branch EnterNameKeyb is null, so this method must not run again until a new
      // keyboard is assigned; otherwise its first access fails.
      if(EnterNameKeyb.done == true)
      {
         InEnterName = false;
         EnterNameKeyb = null;
         EnterNameWord.enabled=false;
         // The fade starts with Alpha at 1, FadeDir at -1 and FadeSpeed at 0.025. The image colour
         // is set before the image is enabled, so the first frame is fully covered.
         FadingIn=true;
         FadeSpeed=0.025f;
         Alpha=1.0f;
         FadeDir=-1;
         Color fadeColor = FadeOutImage.color;
         fadeColor.a = Alpha;
         FadeOutImage.color = fadeColor;
         FadeOutImage.enabled=true;
         // PostScore builds its URL as soon as it starts, so the final typed name in theName is
         // already in place when the score is sent.
         StartCoroutine(PostScore ());
         MenuScreen=true;
         MenuInit ();
      }
   }

   /// <summary>
   /// Fills the six visible rows from either the time table or the score table, depending on
   /// TrailTabDisplay. Row i shows rank TrailStNo + i, so a TrailStNo of 0 shows ranks 1 to 6.
   /// TrailStNo may go no higher than 94, or the 1-based 100-entry data is overrun.
   /// </summary>
   public virtual void LeaderBoardsUpdate ()
   {
      iLoop = 1;
      while(iLoop<7)
      {
         TmpNo = TrailStNo+iLoop;
         if(TrailTabDisplay == true)
         {
            // The gun icon marks rows whose serial matched this device's identifier in GetScores.
            if(TrailDataGun[TmpNo]==true)
            {
               TrailsGunGUI[iLoop].enabled=true;
            }
            else
            {
               TrailsGunGUI[iLoop].enabled=false;
            }

            TrailsNoText[iLoop].text = TmpNo.ToString();
            TrailsNoText[iLoop].enabled=true;
            TrailsNameText[iLoop].text = TrailDataName[TmpNo];
            TrailsNameText[iLoop].enabled=true;
            // Stored times are counted down one second at a time and split into minutes and
            // seconds. For example, 125 gives 2 Min's 5 Sec's, and 0 or a negative value gives 0
            // Min's 0 Sec's.
            CountTimeSecs=0;
            CountTimeMins=0;
            TmpTime = TrailDataTime[TmpNo];
            while(TmpTime>0)
            {
               TmpTime = TmpTime-1;
               CountTimeSecs = CountTimeSecs+1;
               if(CountTimeSecs>59)
               {
                  CountTimeSecs=0;
                  CountTimeMins = CountTimeMins+1;
               }
            }
            TrailsScoreText[iLoop].text = CountTimeMins.ToString("f0") + " Min's " + CountTimeSecs.ToString("f0") + " Sec's";
            TrailsScoreText[iLoop].enabled=true;
         }
         else
         {
            if(ScoreDataGun[TmpNo]==true)
            {
               TrailsGunGUI[iLoop].enabled=true;
            }
            else
            {
               TrailsGunGUI[iLoop].enabled=false;
            }

            TrailsNoText[iLoop].text = TmpNo.ToString();
            TrailsNoText[iLoop].enabled=true;
            TrailsNameText[iLoop].text = ScoreDataName[TmpNo];
            TrailsNameText[iLoop].enabled=true;
            TrailsScoreText[iLoop].text = ScoreDataScore[TmpNo].ToString();
            TrailsScoreText[iLoop].enabled=true;
         }

         iLoop = iLoop+1;
      }

      // The ranked number is the last position value parsed for the table being shown, not a value
      // taken from one of the six rows.
      if(TrailTabDisplay == true)
      {
         TrailsRankedNo.text = TrailDataRank.ToString();
      }
      else
      {
         TrailsRankedNo.text = ScoreDataRank.ToString();
      }
   }
}
