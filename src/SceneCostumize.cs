/*
 * Base for per-room scene changes: initSceneCostumClass prepares the scene, and startCostumeFuncs
 * shows or hides it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class SceneCostumize :MonoBehaviour {
	
	public List<Action> functionList;

	public abstract void initSceneCostumClass();
	
	public abstract void startCostumeFuncs(bool value);
}
