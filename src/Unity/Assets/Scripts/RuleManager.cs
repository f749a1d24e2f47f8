/*
 * Judges the stage: dead once the "Juken"-tagged examinee's life is 0 or less, cleared when still
 * alive at 60 or more seconds since level load.
 */
using UnityEngine;

public class RuleManager {
	//死亡判定
	public static bool IsDead () {
		return GameObject.FindGameObjectWithTag ("Juken").GetComponent<ExamineeStatus> ().life <= 0;
	}

	//クリア判定
	public static bool IsClear () {
		return !IsDead () && Time.timeSinceLevelLoad >= 60;
	}
}
