/*
 * Draws an editor gizmo marker, a magenta bar with a green stub toward local +Z, shown the same
 * whether or not selected.
 */
using UnityEngine;

public class ArrowEditorBehavior : MonoBehaviour
{
	void OnDrawGizmos()
	{
		Gizmos.matrix = transform.localToWorldMatrix;

		Gizmos.color = Color.magenta;
		Gizmos.DrawCube( Vector3.zero, new Vector3( 3, 1, 1 ) );

		Gizmos.color = Color.green;
		Gizmos.DrawCube( new Vector3( 0, 0, 1 ), new Vector3(0.5f,0.5f,1) );
	}
	
	
	void OnDrawGizmosSelected ()
	{
		OnDrawGizmos();
	}

}
