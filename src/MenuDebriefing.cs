using UnityEngine;

public class MenuDebriefing : MonoBehaviour {
    private bool showOutro;
    private Texture2D[] rankTextures;

    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }
    void OnGUI() {
    }
}
