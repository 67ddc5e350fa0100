/*
 * Unity component with two public methods, UseNormalNumber and UseFadedNumber, and both have empty
 * bodies.
 */
using UnityEngine;

public class ChapterSelectNumber : MonoBehaviour 
{
    public void UseNormalNumber()
    {
    }
    
    public void UseFadedNumber()
    {
    }
}
