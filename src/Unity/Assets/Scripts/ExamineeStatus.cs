/*
 * Holds the examinee's life, which RuleManager reads to judge death.
 */
using UnityEngine;

public class ExamineeStatus : MonoBehaviour {
	public int MAX_LIFE = 100;
	public int life = 100;
}
