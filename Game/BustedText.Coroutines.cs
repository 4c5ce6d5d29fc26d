using UnityEngine;
using System;
using System.Collections;

public partial class BustedText : MonoBehaviour
{
	
	/// <summary>
	/// Hides every child letter, then alternates timed phases whose lengths are rolled at random:
	/// one shows a letter or two, the next shows and spins them all.
	/// </summary>
	IEnumerator AnimateLetters()
	{
		for(int i = 0; i < transform.childCount; ++i)
		{
			transform.GetChild(i).gameObject.SetActive(false);
		}
		Debug.LogWarning("Initial");
		// Random.value lies in 0..1, so t is 0 to 45 seconds and inc is 0 to 180 degrees.
		float t = (UnityEngine.Random.value*45f);
		float inc = (UnityEngine.Random.value*180f);
		bool dance = true;
		while ( t>0.1f )
		{
		for(int i = 0; i < transform.childCount; ++i)
		{
			transform.GetChild(i).gameObject.SetActive(false);
			// 360 * 3 / 2 is 540 degrees about z, the same pose as 180 degrees.
			transform.GetChild(i).rotation = Quaternion.AngleAxis(360f*3/2, new Vector3(0, 0, 1));    
		}
		while ( t>0 )
		{
		t -= Time.deltaTime;    
			for(int i = 0; i < transform.childCount; ++i)
			{
				if(!dance)
				{
					transform.GetChild(i).gameObject.SetActive(true);
					Vector3 angles = transform.GetChild(i).eulerAngles;
					transform.GetChild(i).eulerAngles = new Vector3(angles.x, angles.y, angles.z - inc);
				}
				else
				{
					if (t>0.1f)
					{
						// Integer two-thirds of the letters, e.g. 9 letters give 6 and 7 letters
						// give 4.
						int twoThirds = transform.childCount*2/3;
						if(i == twoThirds-1)
						{
							transform.GetChild(i).gameObject.SetActive(true);
						}
						else
						{
							// The truncated level time modulo 3 equals 1 for one second in every
							// three.
							if ((int)UnityEngine.Time.timeSinceLevelLoad%3==1)
							{
								if(i == twoThirds+1)
								{
									transform.GetChild(i).gameObject.SetActive(true);
								}
							}
						}
					}
				}
			}
			yield return 0;
		}
			dance = !dance;
			if (dance)
			{ 
				inc = (UnityEngine.Random.value*180f);
			}
			t = (UnityEngine.Random.value*45f);
			yield return 0;
		}
	}
	
}
