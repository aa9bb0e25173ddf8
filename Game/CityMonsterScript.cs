/*
 * Mesh behaviour that holds a parent asset and a city event parameter, and its Unity callbacks do
 * nothing.
 */
using UnityEngine;

public class CityMonsterScript : MeshScript
{
	#region Attribute
	private CapitalAsset ParentUI;
	
	private CityEventParam m_monster;
	#endregion
	
	
	#region UnityBaseMethods
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
	#endregion
}
