// Stand-in for PlayMaker.
using System.Collections.Generic;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    public class Fsm : List<string>
    {
        /// <summary>
        /// Only logs and records the event name; PlayMaker's Fsm.Event fires state transitions.
        /// </summary>
        public void Event(string fsmEvent)
        {
            Debug.Log("FSM event: " + fsmEvent);
            Add(fsmEvent);
        }
    }

    public class PlayMakerFSM : MonoBehaviour
    {
        public Fsm Fsm = new Fsm();
    }
}
