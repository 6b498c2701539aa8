// The start: plays the host's part for one scene of the runner game. It places the project's own
// scripts as a scene file would, runs frames on the stand-in engine while the hero runs along, and
// prints what happens; the scripts do all the work.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program
{
    static GameObject Make(string name, string tag, float z, params Type[] components)
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        go.transform.position = new Vector3(0, 0, z);
        foreach (Type type in components)
            go.AddComponent(type);
        return go;
    }

    public static void Main()
    {
        // The prefabs and the HUD stand aside, behind the start; the rest lie in the hero's path.
        GameObject hero = Make("hero", "Player", 0, typeof(Animation), typeof(AudioSource), typeof(Collider), typeof(Rigidbody), typeof(Lives2), typeof(Collide2));
        Lives2 lives = hero.GetComponent<Lives2>();
        lives.explosion26 = Make("explosion26", "Untagged", -50).transform;
        lives.PainSound26 = new AudioClip("pain");
        Make("score", "Untagged", -50, typeof(score));
        Make("score2", "Untagged", -50, typeof(Score2));
        GameObject coin = Make("coin", "Untagged", 15, typeof(Collider), typeof(AudioSource), typeof(Counter2));
        coin.GetComponent<Collider>().isTrigger = true;
        coin.GetComponent<Counter2>().coin2 = Make("coin sparkle", "Untagged", -50).transform;
        coin.GetComponent<Counter2>().moneySound2 = new AudioClip("money");
        List<GameObject> path = new List<GameObject>
        {
            Make("obstacle", "collide26", 10, typeof(Collider)),
            coin,
            Make("pill", "pill3", 20, typeof(Collider)),
            Make("crate", "Untagged", 25, typeof(Collider), typeof(Destroy4)),
            Make("wall", "Untagged", 30, typeof(Collider), typeof(MainWall)),
        };
        // The hero's source, then the one that the coin's money sound gets when it is played.
        List<AudioSource> sources = new List<AudioSource> { hero.GetComponent<AudioSource>() };
        List<int> heard = new List<int> { 0 };
        Animation animation = hero.GetComponent<Animation>();
        hero.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 10);
        string hud = null;
        string clip = null;
        for (int frame = 0; frame < 500 && Application.loadedLevel == 0; frame++)
        {
            PlayerLoop.Frame(0.02f);
            string at = string.Format("{0,5:0.00}s ", Time.time);
            string captions = string.Join(" | ", GUI.drawn);
            if (captions != hud)
                Console.WriteLine(at + "HUD: " + (hud = captions));
            string playing = new[] { "run3", "hit2" }.FirstOrDefault(animation.IsPlaying);
            if (playing != clip)
                Console.WriteLine(at + "hero plays " + (clip = playing));
            GameObject oneShot = GameObject.Find("One shot audio");
            if (oneShot && !sources.Contains(oneShot.GetComponent<AudioSource>()))
            {
                sources.Add(oneShot.GetComponent<AudioSource>());
                heard.Add(0);
            }
            for (int i = 0; i < sources.Count; i++)
                for (; heard[i] < sources[i].played.Count; heard[i]++)
                    Console.WriteLine(at + "sound: " + sources[i].played[heard[i]].name);
            foreach (GameObject gone in path.Where(go => go == null && Application.loadedLevel == 0).ToList())
            {
                Console.WriteLine(at + "removed: " + gone.name);
                path.Remove(gone);
            }
        }
        Console.WriteLine("level loaded: " + Application.loadedLevel);
    }
}
