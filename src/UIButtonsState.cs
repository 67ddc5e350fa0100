/*
 * Pairs a GameButtons.UIButtons value with inactive, on and off textures.
 */
using UnityEngine;

public class UIButtonsState : MonoBehaviour {

	public GameButtons.UIButtons UIButton;

	public Texture inactiveTexture;
	public Texture onTexture;
	public Texture offTexture;

	public UIButtonsState () {
	}
}
