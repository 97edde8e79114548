// Does the engine's part for LifeBar and CirularLoading, e.g.
// `dotnet run --project examples/LifeBarHost -- 1920 0 480 960 2400`:
// the first number is the screen's width, each next one the mouse's x for one frame.
using System;
using System.Globalization;
using UnityEngine;

Screen.width = int.Parse(args[0], CultureInfo.InvariantCulture);

GameObject bar = new GameObject();
Renderer renderer = bar.AddComponent<Renderer>();
LifeBar lifeBar = bar.AddComponent<LifeBar>();
CirularLoading loading = bar.AddComponent<CirularLoading>();
loading.Start();

for (int frame = 1; frame < args.Length; frame++)
{
    float x = float.Parse(args[frame], CultureInfo.InvariantCulture);
    Input.mousePosition = new Vector3(x, 0, 0);
    lifeBar.Update();
    loading.Update();
    Console.WriteLine(FormattableString.Invariant($"x={x} _Cutoff={renderer.material.GetFloat("_Cutoff")}"));
}
