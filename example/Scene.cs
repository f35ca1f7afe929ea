using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// The host's part: as the Unity scene does, it makes TuoKa's objects, wires its public fields
// and calls Start; as EasyAR does, each frame it keeps the cards in view active, then Update runs.
public class Scene
{
    private readonly TuoKa script = new TuoKa();
    private readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

    public Scene()
    {
        foreach (FieldInfo field in typeof(TuoKa).GetFields())
        {
            objects[field.Name] = new GameObject();
            field.SetValue(script, objects[field.Name]);
        }
        foreach (string card in Cards)
        {
            objects[card].SetActive(false); // EasyAR hides a target until its card is found
        }
        Call("Start");
    }

    public IEnumerable<string> Cards
    {
        get { return objects.Keys.Where(name => name != "kuang" && !name.StartsWith("jia")); }
    }

    public IEnumerable<string> Shown
    {
        get { return objects.Keys.Where(name => name.StartsWith("jia") && objects[name].activeSelf); }
    }

    public bool Kuang
    {
        get { return objects["kuang"].activeSelf; }
    }

    public void Frame(params string[] inView)
    {
        foreach (string card in Cards)
        {
            objects[card].SetActive(inView.Contains(card));
        }
        Call("Update");
    }

    private void Call(string method)
    {
        typeof(TuoKa).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }
}
