/*
 * Makes the object bob forever: it eases 0.2 units down over one second and back up over the next,
 * with z held at -1.
 */
using UnityEngine;

public class DownArrowEffect : MonoBehaviour
{
		void Start ()
		{
				iTween.MoveTo (this.gameObject, iTween.Hash ("position", new Vector3 (this.gameObject.transform.position.x, 
                this.gameObject.transform.position.y - 0.2f, -1), "easeType", iTween.EaseType.easeOutSine, "time", 1f, "loopType", iTween.LoopType.pingPong
				)); 
		}
}
