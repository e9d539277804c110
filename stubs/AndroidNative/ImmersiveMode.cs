// Stand-in for Stan's Android Native plug-in (only the members this project calls): immersive mode.
using UnityEngine;

public class ImmersiveMode : SA_Singleton<ImmersiveMode>
{
	public void EnableImmersiveMode()
	{
		Debug.Log("[Screen] immersive mode enabled");
	}
}
