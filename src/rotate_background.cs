/*
 * Spins this object about its local Y axis at rotateSpeed degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate_background : MonoBehaviour
{
    public float rotateSpeed = 1f;

    public void Update()
    {
        // The negated angle turns it opposite to rotate_chakra.
        transform.Rotate(0, -rotateSpeed * Time.deltaTime, 0);
    }

    public void Main()
    {
    }
}
