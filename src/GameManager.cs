using UnityEngine;
using System.Collections;

/// <summary>
/// Progress shared by every scene: the item flags each scene sets at its start, which Drag reads and
/// clears, and the placement counters the scenes raise. One instance lives for the whole run.
/// </summary>
public class GameManager {
	public static readonly GameManager Instance = new GameManager();

	public bool dress1, dress2, dress3, dress4, dress5, dress6, dress7, dress8, dress9, dress10, dress11, dress12, dress13;
	public bool k1, k2, k3, k4, k5, k6;
	public bool l2, l3;
	public int c, c1, c2, c3, d3;
}
