/*
 * Pairs a GameButtons.UIButtons value with an inactive texture and two textures each for grenade
 * and bazooka.
 */
using UnityEngine;

public class UIButtonsStateSpecial : MonoBehaviour {
	
	public GameButtons.UIButtons UIButton;
	
	public Texture inactiveTexture;

	public Texture grenade1Texture;
	public Texture grenade2Texture;
	public Texture bazooka1Texture;
	public Texture bazooka2Texture;
	
	public UIButtonsStateSpecial () {
	}
	
}
