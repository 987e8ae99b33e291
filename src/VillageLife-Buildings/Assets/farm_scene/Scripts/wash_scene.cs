using UnityEngine;

// The wash: the towel, then the brush, then the shower; it ends as the packing does.
public class wash_scene : packing_scene {

	public void Washer()
	{
				GameObject.Find ("brush").AddComponent<DDrag> ();
				GameObject.Find ("brush").AddComponent<ScaleBtnEffect12> ();
	}
	public void brushing()
	{
				GameObject.Find ("shower").AddComponent<DDrag> ();
				GameObject.Find ("shower").AddComponent<ScaleBtnEffect12> ();
	}
	public void showering()
	{
				finish ();
	}

}
