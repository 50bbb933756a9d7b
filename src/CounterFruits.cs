using UnityEngine;
using UnityEngine.UI;

public class CounterFruits : MonoBehaviour {

	public Image fruit;
	public GameObject LevelComplete;
	public GameObject Apples;
	public GameObject G;
	bool LcAds;
	// Use this for initialization
	void Start () {
		fruit.fillAmount = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (fruit.fillAmount == 0.8f && !LcAds)
		{
			LcAds = true;
			Apples.SetActive(false);
			G.SetActive(false);
			// No ads and no saved unlock here. After three seconds t1 only opens the
			// level-complete screen.
			Invoke ("t1", 3);
		}

		
	}
	void t1()
	{
		LevelComplete.SetActive (true);
	}
}
