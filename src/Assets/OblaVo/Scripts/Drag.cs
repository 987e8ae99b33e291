/*
 * Lets the player drag a sprite with the mouse, then snaps it back to where it was pressed on
 * release. OnMouseDown records the grab offset and start position, OnMouseDrag moves the object to
 * the cursor plus that offset, and OnMouseUp restores the start position. Each handler then raises
 * its matching event. In scene index 6, a press also hides the hand sprite for the number objects.
 * For the Rect objects it shows a spark animation, plays the wire sound and sets a GameManager
 * flag. A release turns the sparks and sound off again.
 */
using UnityEngine;
using System;

[RequireComponent (typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{
		/// <summary>
		/// Raised after the press, drag and release handling respectively; each is null-checked
		/// first, so having no subscribers is fine.
		/// </summary>
		public event Action ActionDownEvent  = null; 
		public event Action ActionMoveEvent  = null; 
		public event Action ActionUpEvent    = null; 

		/// <summary>
		/// Only read, never assigned here, so its z stays 0 and every ScreenToWorldPoint call in
		/// this class uses depth 0.
		/// </summary>
		private Vector3 screenPoint;
		/// <summary>
		/// Object position minus the cursor's world point at press, so dragging keeps the grab
		/// point under the cursor and the object's own z. Example: object at (2,1) and cursor at
		/// (1.5,1) give offset (0.5,0), so a cursor at (3,2) places the object at (3.5,2).
		/// </summary>
		private Vector3 offset;
		/// <summary>
		/// Static, so one value is shared by every Drag instance; each press overwrites it and each
		/// release moves the released object to it.
		/// </summary>
		public static Vector2 setPosOnUP;
		void OnMouseDown ()
		{ 
				offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
				Vector3 curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
				Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenPoint);
				setPosOnUP = gameObject.transform.position;
				if (Application.loadedLevel == 6) {
						// Pressing any of the four number objects makes the hand sprite fully
						// transparent.
						if (gameObject.name == "number1") {
								GameObject.Find ("hand").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						}
						if (gameObject.name == "number2") {
								GameObject.Find ("hand").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						}
						if (gameObject.name == "number3") {
								GameObject.Find ("hand").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						}
						if (gameObject.name == "number4") {
								GameObject.Find ("hand").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						}
						// The press point must lie strictly inside this object's renderer bounds,
						// which can differ from the BoxCollider2D that triggers OnMouseDown. While
						// the matching Done flag is set, nothing happens.
						if (gameObject.transform.name == "Rect1") {
								if (curPosition.x > GameObject.Find ("Rect1").GetComponent<Renderer> ().bounds.min.x) {
										if (curPosition.x < GameObject.Find ("Rect1").GetComponent<Renderer> ().bounds.max.x) {
												if (curPosition.y > GameObject.Find ("Rect1").GetComponent<Renderer> ().bounds.min.y) {
														if (curPosition.y < GameObject.Find ("Rect1").GetComponent<Renderer> ().bounds.max.y) {
																if (!GameManager.Instance.isBlackWireDone) {
																		GameObject.Find ("electric1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
																		GameObject.Find ("electric1").GetComponent<tk2dSpriteAnimator> ().Play ();
																		GameObject.Find ("wiressound").GetComponent<AudioSource> ().Play ();
																		GameManager.Instance.isBlackWire = true;
																}
														}
												}
										}
								}
						}
						if (gameObject.transform.name == "Rect3") {
								if (curPosition.x > GameObject.Find ("Rect3").GetComponent<Renderer> ().bounds.min.x) {
										if (curPosition.x < GameObject.Find ("Rect3").GetComponent<Renderer> ().bounds.max.x) {
												if (curPosition.y > GameObject.Find ("Rect3").GetComponent<Renderer> ().bounds.min.y) {
														if (curPosition.y < GameObject.Find ("Rect3").GetComponent<Renderer> ().bounds.max.y) {
																if (!GameManager.Instance.isBlackWireDone1) {
																		GameObject.Find ("electric2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
																		GameObject.Find ("electric2").GetComponent<tk2dSpriteAnimator> ().Play ();
																		GameObject.Find ("wiressound").GetComponent<AudioSource> ().Play ();
																		GameManager.Instance.isBlackWire1 = true;
																}
														}
												}
										}
								}
						}
						if (gameObject.transform.name == "Rect5") {
								if (curPosition.x > GameObject.Find ("Rect5").GetComponent<Renderer> ().bounds.min.x) {
										if (curPosition.x < GameObject.Find ("Rect5").GetComponent<Renderer> ().bounds.max.x) {
												if (curPosition.y > GameObject.Find ("Rect5").GetComponent<Renderer> ().bounds.min.y) {
														if (curPosition.y < GameObject.Find ("Rect5").GetComponent<Renderer> ().bounds.max.y) {
																if (!GameManager.Instance.isBlackWireDone2) {
																		GameObject.Find ("electric3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
																		GameObject.Find ("electric3").GetComponent<tk2dSpriteAnimator> ().Play ();
																		GameObject.Find ("wiressound").GetComponent<AudioSource> ().Play ();
																		GameManager.Instance.isBlackWire2 = true;
																}
														}
												}
										}
								}
						}
						if (gameObject.transform.name == "Rect7") {
								if (curPosition.x > GameObject.Find ("Rect7").GetComponent<Renderer> ().bounds.min.x) {
										if (curPosition.x < GameObject.Find ("Rect7").GetComponent<Renderer> ().bounds.max.x) {
												if (curPosition.y > GameObject.Find ("Rect7").GetComponent<Renderer> ().bounds.min.y) {
														if (curPosition.y < GameObject.Find ("Rect7").GetComponent<Renderer> ().bounds.max.y) {
																if (!GameManager.Instance.isBlackWireDone3) {
																		GameObject.Find ("electric4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
																		GameObject.Find ("electric4").GetComponent<tk2dSpriteAnimator> ().Play ();
																		GameObject.Find ("wiressound").GetComponent<AudioSource> ().Play ();
																		GameManager.Instance.isBlackWire3 = true;
																}
														}
												}
										}
								}
						}
				}
				// Subscribers run after the effects above, so setPosOnUP and any GameManager flag
				// are already set when they run.
				if (ActionDownEvent != null) 
						ActionDownEvent (); 
		}
	 
		void OnMouseDrag ()
		{   
				Vector3 curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
				Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenPoint) + offset;

				// Frame1 never follows the cursor, but move subscribers are still notified on each
				// drag frame.
				if (gameObject.transform.name != "Frame1") {
						gameObject.transform.position = curPosition;
				}
				if (ActionMoveEvent != null) 
						ActionMoveEvent (); 

		}


	 
		void OnMouseUp ()
		{
				Cursor.visible = true;
				// Snaps back to the press position wherever the object was dropped; ActionUpEvent
				// subscribers run after this, so a position they set stays.
				gameObject.transform.position = setPosOnUP;
				// All four sparks and the sound are cleared, not only the one this object started,
				// so releasing any object in level 6 resets them all.
				if (Application.loadedLevel == 6) {
						GameObject.Find ("electric1").GetComponent<tk2dSpriteAnimator> ().Stop ();
						GameObject.Find ("electric2").GetComponent<tk2dSpriteAnimator> ().Stop ();
						GameObject.Find ("electric3").GetComponent<tk2dSpriteAnimator> ().Stop ();
						GameObject.Find ("electric4").GetComponent<tk2dSpriteAnimator> ().Stop ();
						GameObject.Find ("electric1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						GameObject.Find ("electric2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						GameObject.Find ("electric3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						GameObject.Find ("electric4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						GameObject.Find ("wiressound").GetComponent<AudioSource> ().Stop ();
				}

				if (ActionUpEvent != null) 
						ActionUpEvent (); 

		}
}
