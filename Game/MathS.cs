/*
 * Declares the MathS class, which holds no members or state at all.
 */
using UnityEngine;

public class MathS {
	
}
