/*
 * Holds a monster type's data and derives XP, gold and item-drop rewards from a level argument
 * rather than the stored Level field.
 */
using System.Collections.Generic;

using UnityEngine;


public class MonsterClass : CharacterClass
{
	public Transform Monster;

	public string SpritePrefix;
	public string SpritePrefixSide;

	public string SpritePrefixRear;

	public CreatureAttributes BaseAttributes;

	public string Family;

	public int Level;

	public MonsterSize Size = MonsterSize.Medium;

	public List<DroppableItem> DroppableItems;

	public MonsterBehaviourSet Behaviour;


	public MonsterClass()
	{
	}

	public int GetXpValue(int monsterLevel)
	{
		// Cast truncates, so level 10 gives 19.95 * 25 = 498.
		return (int) (Mathf.Pow(monsterLevel, 1.3f) * 25f);
	}

	public int GetGoldValue(int monsterLevel)
	{
		// Adds extra growth past level 5, so level 10 gives 11 * sqrt(20 + 5) = 55.
		return (int) ( (1 + monsterLevel) * Mathf.Sqrt(monsterLevel*2 + Mathf.Max(0, monsterLevel - 5)));
	}

	public float GetItemDropRate(int monsterLevel)
	{
		// Level 25 gives 5 * 0.012 = 0.06.
		return Mathf.Sqrt(monsterLevel) * 0.012f;
	}

}
