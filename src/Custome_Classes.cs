/*
 * Extension methods that size and place a 2D collider's GameObject using the main camera's view.
 * The screen's world-space width, height and centre are computed once, from the main camera at the
 * time the class is first used, and every call reuses them.
 */
using UnityEngine;

public static class Custome_Classes
{
	/// <summary>
	/// The width comes from viewport points (0,0) and (1,0), and the height from (0,0) and (0,1),
	/// both converted to world space.
	/// </summary>
	private static Vector3 minX = Camera.main.ViewportToWorldPoint(new Vector3(0, 0, 0));
	private static Vector3 maxX = Camera.main.ViewportToWorldPoint(new Vector3(1, 0, 0));
	private static Vector3 minY = Camera.main.ViewportToWorldPoint(new Vector3(0, 0, 0));
	private static Vector3 maxY = Camera.main.ViewportToWorldPoint(new Vector3(0, 1, 0));
	private static Vector3 MiddleScreen = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, 0));

	private static float Screen_Width = Mathf.Abs( (minX - maxX).x );
	private static float Screen_Height = Mathf.Abs( (minY - maxY).y );
	
	public static void ReFitToScreen(this Collider2D _c)
	{
		// Scale and position are reset first so that the bounds measure the unscaled size. The new
		// scale is then screen size divided by that size. For example, a screen 10 units wide and
		// bounds 2 wide give an x scale of 5.
		_c.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
		_c.gameObject.transform.position = new Vector3(0f, 0f, _c.gameObject.transform.position.z);
		
		float meshWidth = _c.bounds.size.x;
		float meshHeight = _c.bounds.size.y;

		float _newScale_X = (Screen_Width) / meshWidth;
		float _newScale_Y = (Screen_Height) / meshHeight;
		
		_c.gameObject.transform.localScale = new Vector3(_newScale_X, _newScale_Y, 1f);
		_c.gameObject.transform.position = new Vector3(MiddleScreen.x, MiddleScreen.y, _c.gameObject.transform.position.z);	
	}

	public static void RePositionToViewPort(this Collider2D _c, Vector3 viewPort_position)
	{
		// The viewport position runs from 0 to 1 on each axis. The object's own z is kept.
		Vector3 newPos = Camera.main.ViewportToWorldPoint(viewPort_position);

		_c.gameObject.transform.position = new Vector3(newPos.x, newPos.y, _c.gameObject.transform.position.z);
	}

}
