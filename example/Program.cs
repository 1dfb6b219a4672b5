using System;
using BravoZa;
using UnityEngine;

/// <summary>
/// Published once per number given on the command line.
/// </summary>
class ScoreEvent : Event
{
    public int Points;
}

/// <summary>
/// A game's script: the one scoreboard in the scene, told of every score.
/// </summary>
class Scoreboard : Singleton<Scoreboard>, IEventHandler<ScoreEvent>
{
    public void Handle(ScoreEvent @event)
    {
        Console.WriteLine("Scoreboard received " + @event.Points + " points");
    }
}

static class Program
{
    static void Main(string[] args)
    {
        // The host's part, as a scene would play it: a GameObject holding the component.
        new GameObject("Scoreboard").AddComponent<Scoreboard>();

        Scoreboard.Instance.Subscribe();
        ObridexController.Instance.Registry.Register(Scoreboard.Instance);

        var player = new GameObject("Player");
        foreach (string arg in args)
            player.Publish(new ScoreEvent { Points = int.Parse(arg) });

        Scoreboard resolved = ObridexController.Instance.Registry.Resolve<Scoreboard>();
        Console.WriteLine("Registry resolved " + resolved.GetType().Name + " on GameObject " + resolved.gameObject.name);
    }
}
