/*
 * Serializable data pairing a unit string, integer reward and sprite.
 */
using UnityEngine;
using System;

namespace LanleRex
{
	[Serializable]
	public class Reward
	{
		public string unit;
		public int reward;
		public Sprite sprite;
	}
}
