/*
 * Spins this object about its local Y axis at rotateSpeed degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate_chakra : MonoBehaviour
{
    public float rotateSpeed = 1f;

    public void Update()
    {
        // Scaling by deltaTime keeps the turn rate the same at any frame rate.
        transform.Rotate(0, rotateSpeed * Time.deltaTime, 0);
    }

    public void Main()
    {
    }
}
