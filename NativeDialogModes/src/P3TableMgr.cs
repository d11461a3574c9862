using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;

/// <summary>
/// The game's data tables. Each is a JSON array of rows in the table bundle, named after the
/// table, whose row class is P3TI followed by the table's name.
/// </summary>
public enum eTableType
{
	Character,
	UserSkill,
	Shop,
	Item,
	Dungeon,
	ItemDrop,
	Achievement,
}

public class P3TableMgr
{
	static P3TableMgr instance;

	readonly Dictionary<eTableType, Dictionary<int, P3TIBase>> _tables = new Dictionary<eTableType, Dictionary<int, P3TIBase>>();

	public static P3TableMgr Instance
	{
		get
		{
			if (instance == null)
				instance = new P3TableMgr();
			return instance;
		}
	}

	public void InitTablesFromBundle()
	{
		foreach (eTableType tableType in Enum.GetValues(typeof(eTableType)))
		{
			TextAsset asset = P3BundleMgr.Instance.m_TableBundle.Load(tableType.ToString(), typeof(TextAsset)) as TextAsset;
			Type rowType = typeof(P3TIBase).Assembly.GetType("P3TI" + tableType);
			Dictionary<int, P3TIBase> rows = new Dictionary<int, P3TIBase>();
			foreach (P3TIBase row in (IList)JsonConvert.DeserializeObject(asset.text, typeof(List<>).MakeGenericType(rowType)))
				rows[row.index] = row;
			_tables[tableType] = rows;
			Debug.Log("P3TableMgr: " + tableType + " " + rows.Count + " rows");
		}
	}

	/// <summary>
	/// The row of index (from 1), or null.
	/// </summary>
	public object GetData(eTableType tableType, int index)
	{
		P3TIBase row;
		return Table(tableType).TryGetValue(index, out row) ? row : null;
	}

	public int GetCount(eTableType tableType)
	{
		return Table(tableType).Count;
	}

	/// <summary>
	/// The Dungeon row of the tower's floor in the week (0 for the story tower), or null.
	/// </summary>
	public P3TIDungeon GetDungeonData(eTowerType towerType, int iFloor, int iWeek)
	{
		foreach (P3TIBase row in Table(eTableType.Dungeon).Values)
		{
			P3TIDungeon tiDungeon = (P3TIDungeon)row;
			if (tiDungeon.tower_type == (int)towerType && tiDungeon.floor == iFloor && tiDungeon.week == iWeek)
				return tiDungeon;
		}
		return null;
	}

	// A screen started on its own, not after the scenario scene, loads the tables on first use.
	Dictionary<int, P3TIBase> Table(eTableType tableType)
	{
		if (_tables.Count == 0)
			InitTablesFromBundle();
		return _tables[tableType];
	}
}
