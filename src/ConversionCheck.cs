/*
 * Declares a MonoBehaviour component that adds no members of its own.
 */
using UnityEngine;  
using PathologicalGames;
public class ConversionCheck : MonoBehaviour {

}
