// Stand-in for the A* Pathfinding library: a Seeker that computes a path and hands it to the
// callback. No graph is scanned here, so the path is the straight line from start to end.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public delegate void OnPathDelegate(Path p);
	
	public class Path
	{
		public List<Vector3> vectorPath = new List<Vector3>();
	}
	
	public class Seeker : MonoBehaviour
	{
		public Path StartPath(Vector3 start, Vector3 end, OnPathDelegate callback)
		{
			Path path = new Path();
			path.vectorPath.Add(start);
			path.vectorPath.Add(end);
			if (callback != null)
				callback(path);
			return path;
		}
	}
}
