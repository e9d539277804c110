// Stand-in for Stan's Android Native plug-in (only the members this project calls): the singleton base.
using UnityEngine;

/// <summary>
/// The first use of instance finds the component in the scene or creates a GameObject holding it;
/// either way the object is kept across scene loads.
/// </summary>
public abstract class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	static T s_Instance;

	public static T instance
	{
		get
		{
			if (s_Instance == null)
			{
				s_Instance = FindObjectOfType<T>();
				if (s_Instance == null)
				{
					GameObject go = new GameObject(typeof(T).Name);
					s_Instance = go.AddComponent<T>();
				}
				DontDestroyOnLoad(s_Instance.gameObject);
			}
			return s_Instance;
		}
	}
}
