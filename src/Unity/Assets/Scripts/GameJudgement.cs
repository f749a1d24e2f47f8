/*
 * Shows the win or lose object from RuleManager each frame, and on a clear, a fresh touch saves
 * the next stage and reloads the current scene.
 */
using UnityEngine;

public class GameJudgement : MonoBehaviour {
	public GameObject Win;
	public GameObject Lose;
	private float Facetime;
	private float FacePro;
	private float HumanHp;
	private float GameTime;
	private int level;

	// Use this for initialization
	void Awake () {
		//現在のステージの取得
		level = PlayerPrefs.GetInt("Stage");
	}

	void Start () {
	
	}

	void Update () {
		//プレイヤーが死んだとき
		if(RuleManager.IsDead()){
			Lose.SetActive(true);
		}

		//プレイヤーがクリアしたとき
		if(RuleManager.IsClear()){
			Win.SetActive(true);
			if(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
			{
				// At stage 3 nothing happens; reloading makes Awake read the new stage.
				if(level != 3){//ステージ3まで
					if(level == 1){
						PlayerPrefs.SetInt("Stage",2);
					}
					if(level == 2){
						PlayerPrefs.SetInt("Stage",3);	
					}

					//挑戦再開
					Application.LoadLevel(Application.loadedLevelName);
				}
			}
		}
	}
	
}
