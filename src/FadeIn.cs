/*
 * Unity component that holds a plane transform, a speed and an alpha value. Its Start and Update
 * methods have empty bodies.
 */
using UnityEngine;

public class FadeIn : MonoBehaviour
{
    public Transform plane;
    public float speed;
    private float alpha;
    void Start()
    {
    }

    void Update()
    {
    }
}
