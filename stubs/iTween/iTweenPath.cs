// Replacement for iTweenPath, iTween's named paths (a free Unity plug-in, not served by any registry
// here): a component holding a path's name and nodes, as the scene gives them.
using System.Linq;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName;
	public Vector3[] nodes;

	public static Vector3[] GetPath (string requestedName)
	{
		iTweenPath path = Engine.objects.SelectMany (o => o.components.OfType<iTweenPath> ()).FirstOrDefault (p => p.pathName == requestedName);
		return path == null ? null : path.nodes;
	}
}
