/*
 * Keeps one scene-wide registry that maps event names to lists of callbacks. Listeners are added
 * by name, and TriggerEvent runs every listener for that name in the order they were added. Both
 * static methods go through the instance set in Awake, so that Awake must have run before either
 * is called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventManager : MonoBehaviour
{
  public static EventManager instance;

  private Dictionary<string, List<Action>> registeredEventCallbacks;
  
  private void Awake()
  {
    if (instance)
    {
      throw new Exception("You should only have one EventManager component in a scene.");
    }

    instance = this;
    registeredEventCallbacks = new Dictionary<string, List<Action>>();
  }

  private void Start()
  {
    AddEventListener("test-event", () => {
      Debug.Log("test event fired");
    });
  }

  public static void AddEventListener(string eventName, Action callback)
  {
    // A name's first listener creates its list. Adding the same callback twice makes it run twice
    // per trigger, and triggering a name that has no listeners does nothing.
    if (!instance.registeredEventCallbacks.ContainsKey(eventName))
    {
      instance.registeredEventCallbacks[eventName] = new List<Action>();
    }

    instance.registeredEventCallbacks[eventName].Add(callback);
  }

  public static void TriggerEvent(string eventName)
  {
    if (instance.registeredEventCallbacks.ContainsKey(eventName))
    {
      foreach (Action callback in instance.registeredEventCallbacks[eventName])
      {
        callback();
      }
    }
  }
}
