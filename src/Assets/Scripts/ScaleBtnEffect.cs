using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour
{
		void Start ()
		{
				// Pulses to 110% of the start scale and back, 0.5 s each way.
				iTween.ScaleTo (this.gameObject, iTween.Hash ("x", this.gameObject.transform.localScale.x * 1.1f, 
                "y", this.gameObject.transform.localScale.y * 1.1f, "easeType", iTween.EaseType.linear, "time", 0.5f, "loopType", iTween.LoopType.pingPong
				)); 
		}
}
