/*
 * Checks that LifeBar.Update sets the _Cutoff float on its Renderer's material to the mouse's x as
 * a fraction of the screen width.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class LifeBarTests
    {
        [Fact]
        public void UpdateSetsCutoffFromMouseAcrossScreen()
        {
            GameObject bar = new GameObject();
            Renderer renderer = bar.AddComponent<Renderer>();
            LifeBar lifeBar = bar.AddComponent<LifeBar>();
            Screen.width = 1920;
            Input.mousePosition = new Vector3(480, 0, 0);

            lifeBar.Update();

            // 480 of 1920 pixels gives 0.25.
            Assert.Equal(0.25f, renderer.material.GetFloat("_Cutoff"));
        }
    }
}
