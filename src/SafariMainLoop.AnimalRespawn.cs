/*
 * Randomly sets NewRespawnJunctionNo to junction 1, 80 or 311, each equally likely.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour {

	public virtual void  AnimalRespawn (){
	
		// move to new junction
		NewRespawnJunctionNo = 1;
		// Integer Range excludes its maximum, so rndNo is 1, 2 or 3.
		rndNo = UnityEngine.Random.Range(1,4);
		if (rndNo==1) NewRespawnJunctionNo=1;
		if (rndNo==2) NewRespawnJunctionNo=80;
		if (rndNo==3) NewRespawnJunctionNo=311;
		if (rndNo==4) NewRespawnJunctionNo=311;

	}
}
