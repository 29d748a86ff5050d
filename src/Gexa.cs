/*
 * Builds a 31 by 20 hex grid on Awake, spawning one prefab per cell and recording it in the static
 * GexLib list, where each cell's ID equals its list index.
 */
using System.Collections.Generic;
using UnityEngine;

public class Gexa : MonoBehaviour
{
	public GameObject _gex;
	public static List<ConstructorGex> GexLib;

	void Awake()
	{
		GexLib = new List<ConstructorGex>();

		ConstructorGex gexCon;
		for (int i = -14; i < 17; i++)
		{
			for (int j = -10; j < 10; j++)
			{
				_gex = Instantiate(Resources.Load("Prefabs/Gex")) as GameObject;
				gexCon = new ConstructorGex();
				gexCon.NameGex = j + "x" + i + "y";
				gexCon._YGex = i;
				gexCon._XGex = j;
				gexCon.ID = GexLib.Count;
				gexCon.GexGO = _gex;
				// Even rows shift right by 0.44 to stagger the hexes; for example j=1, i=2 lands
				// at (1.34, 1.56).
				if (i % 2 == 0)
				{
					_gex.transform.position = new Vector3(j * 0.9f + 0.44f, i * 0.78f, 0);
				}
				else
				{
					_gex.transform.position = new Vector3(j * 0.9f, i * 0.78f, 0);
				}
				_gex.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0);
				_gex.name = j + "x" + i + "y";
				GexLib.Add(gexCon);
			}
		}
	}
}
