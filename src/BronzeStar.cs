using UnityEngine;
using DG.Tweening;

/// <summary>
/// 青铜星辰道具类
/// </summary>
public class BronzeStar : PropsBase
{
	/// <summary>
	/// Uses only the base pickup behaviour.
	/// </summary>
	public BronzeStar()
	{
	}
}
