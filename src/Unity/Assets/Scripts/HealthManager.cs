/*
 * Makes a health bar follow the object tagged Juken, sized by its ExamineeStatus life over
 * MAX_LIFE and shaded green to red.
 */
using UnityEngine;

public class HealthManager : MonoBehaviour {
	public int health;
	public int MaxHealth;
	public GameObject Jukensya;
	Vector3 healthScale;
	bool GetFlg;

	void Awake () {
		healthScale = this.gameObject.transform.localScale;
	}

	void Start() {
	}

	void Update () {
		//受験生の取得
		Jukensya = GameObject.FindGameObjectWithTag ("Juken");

		//受験生のフラグ
		if (Jukensya.activeInHierarchy && !GetFlg) {
						// Read once, the first frame the examinee is active.
						MaxHealth = Jukensya.GetComponent<ExamineeStatus> ().MAX_LIFE;
						GetFlg = true;
		}

		//HPバーの更新
		health = Jukensya.GetComponent<ExamineeStatus> ().life;
		this.gameObject.transform.position = Jukensya.transform.position - Vector3.up + Vector3.right;
		this.gameObject.transform.parent = Jukensya.transform;
		UpdateHealthBar ();
	
	}

	public void UpdateHealthBar(){
		// Life 30 of 100 gives 0.3 of the Awake width and a color 70% toward red.
		this.gameObject.renderer.material.color = Color.Lerp(Color.green, Color.red, 1 - (float)health/MaxHealth);
		this.gameObject.transform.localScale = new Vector3(healthScale.x*health/MaxHealth, 1f, 1f);
	}

}
