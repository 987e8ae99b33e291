// The state that the scenes share, kept for the whole run: one instance, made on first use.
public class GameManager
{
	/// <summary>
	/// Runner.Run sets this to null through reflection, so the first Instance read of each run
	/// makes a new object.
	/// </summary>
	static GameManager instance;

	public static GameManager Instance {
		get {
			if (instance == null)
				instance = new GameManager ();
			return instance;
		}
	}

	/// <summary>
	/// Every flag and counter starts false or zero on a new instance and is shared by all scripts
	/// that read Instance during the run.
	/// </summary>
	public bool check1, check2, check3, check4, check5, check6, check7, check8, check9, check10;
	public bool check11, check12, check13, check14, check15, check16, check17, check18, check19, check20;
	public bool check21, check22, check23, check24, check25, check26, check27, check28, check29, check30;
	public bool Test1, Test2, Test3, Test4, Test5, Test6, Test7, Test8, Test9, Test10, Test11, Test12, Test13, Test14, Test15;
	public bool test1, test2, test3;
	public bool isBlackWire, isBlackWire1, isBlackWire2, isBlackWire3;
	public bool isBlackWireDone, isBlackWireDone1, isBlackWireDone2, isBlackWireDone3;
	public int counter, counter1, new1counter, Jeans_Count, Jeans_Count1, dresscounter, boxcounter, bottlecounter;
	public int colourcounter, hand_Count, cap_Count, bag_count, bag_count1, scorecount;
}
