/*
 * Runs Loading for 7.1 simulated seconds, optionally toward the scene named in the first argument,
 * then prints the level and advert state.
 */
using UnityEngine;

if (args.Length > 0) Loading.nextScene = args[0];
new GameObject().AddComponent<Loading>();
Engine.Run(7.1f);
if (Application.loadedLevelName == "home") new GameObject().AddComponent<HomeMNG>();
System.Console.WriteLine($"loaded {Application.loadedLevelName}, interstitials {Admob.interstitials}, banner {Admob.bannerShown}");
