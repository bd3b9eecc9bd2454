/*
 * At start, hides the renderers of c1 through c7 and shows that of text_tcs, so of these objects
 * only text_tcs is drawn.
 */
using System;
using UnityEngine;

[Serializable]
public class main_script : MonoBehaviour
{
    public GameObject c1;
    public GameObject c2;
    public GameObject c3;
    public GameObject c4;
    public GameObject c5;
    public GameObject c6;
    public GameObject c7;
    public GameObject text_tcs;

    public void Start()
    {
        // An unassigned field, or an object without a renderer, throws here and skips every line
        // after it.
        c1.renderer.enabled = false;
        c2.renderer.enabled = false;
        c3.renderer.enabled = false;
        c4.renderer.enabled = false;
        c5.renderer.enabled = false;
        c6.renderer.enabled = false;
        c7.renderer.enabled = false;
        text_tcs.renderer.enabled = true;
    }

    public void Main()
    {
    }
}
