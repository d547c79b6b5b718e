/*
 * Holds one static int per shop product, kept on the class and not on any instance, so the values
 * last across scene loads while the process runs. The character selection scripts accept a product
 * only when its field is exactly 1; any other value counts as not bought.
 */
using UnityEngine;

/// <summary>
/// Purchase state of the shop's products: 1 once bought. Everything starts unpaid (0).
/// </summary>
public class Purchaser : MonoBehaviour {
	public static int parrot_int;
	public static int rat_int;
	public static int frog_int;
	public static int rabbit_int;
	public static int cat_int;
	public static int penguin_int;
	public static int fish_int;
	public static int crab_int;
	public static int dog_int;
	public static int dragon_int;
	public static int pumpkin_int;
	public static int duck_int;
	public static int lion_int;
	public static int monster_int;
	public static int tortoise_int;
	public static int zombie_int;
	public static int rhino_int;
	public static int cockroach_int;
	public static int shark_int;
	public static int skull_int;
	public static int doublescorecoin_int;
	public static int revive_int;
	public static int thousandcoins_int;
	public static int bouquet_int;
}
