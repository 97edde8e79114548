/*
 * Each frame, sets the renderer material's _Cutoff from the mouse's horizontal screen position.
 */
using System;
using UnityEngine;

[Serializable]
public class LifeBar : MonoBehaviour {
    /// <summary>
    /// On a 1920-pixel-wide screen, mouse x 480 gives 0.25; InverseLerp clamps positions beyond
    /// either edge to 0 or 1.
    /// </summary>
    public virtual void Update() => GetComponent<Renderer>().material.SetFloat("_Cutoff", Mathf.InverseLerp(0, Screen.width, Input.mousePosition.x));

    public virtual void Main() {
    }
}
