/*
 * Registers waveform drawers under integer numbers and keeps a state object for each, with lookups
 * in both directions. AddWaveFormDrawer fills three dictionaries together: number to drawer,
 * drawer to number, and drawer to state. Lookups that miss return null, or -1 for a number,
 * instead of throwing, and the list properties hand out snapshots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class WaveFormCollection
    {
        /// <summary>
        /// Null drawers and numbers already in use are ignored, so the first drawer registered
        /// under a number stays. Each new drawer starts with a fresh WaveFormState.
        /// </summary>
        public void AddWaveFormDrawer(int num,WaveFormDrawer wavedrawer)
 {
     if (wavedrawer != null && !numtodrawers.ContainsKey(num))
     {
         numtodrawers.Add(num, wavedrawer);
         drawertonums.Add(wavedrawer, num);
         drawerstate.Add(wavedrawer, new WaveFormState());
     }
 }

        public WaveFormDrawer GetWaveFormDrawer(int num)
 {
     if (numtodrawers.ContainsKey(num))
     {
         return numtodrawers[num];
     }
     return null;
 }

        public int GetWaveFormNumber(WaveFormDrawer wavedrawer)
 {
     if (drawertonums.ContainsKey(wavedrawer))
     {
         return drawertonums[wavedrawer];
     }
     return -1;
 }

        public void SetWaveFormState(int num, WaveFormState state)
 {
     WaveFormDrawer drawer = GetWaveFormDrawer(num);
     if (drawer != null)
     {
         SetWaveFormState(drawer, state);
     }
 }

        public WaveFormState GetWaveFormState(int num)
 {
     WaveFormDrawer drawer = GetWaveFormDrawer(num);
     if (drawer != null)
     {
         return GetWaveFormState(drawer);
     }
     return null;
 }

        /// <summary>
        /// Only replaces the state of a drawer that is already registered; unknown drawers are
        /// ignored, and a null state is stored as given.
        /// </summary>
        public void SetWaveFormState(WaveFormDrawer wavedrawer,WaveFormState state)
 {
     if (wavedrawer != null && drawerstate.ContainsKey(wavedrawer))
     {
         drawerstate[wavedrawer] = state;
     }
 }

        public WaveFormState GetWaveFormState(WaveFormDrawer wavedrawer)
 {
     if (wavedrawer != null && drawerstate.ContainsKey(wavedrawer))
     {
         return drawerstate[wavedrawer];
     }
     return null;
 }

        public int Count
 {
     get
     {
         return this.numtodrawers.Keys.Count;
     }
 }

        /// <summary>
        /// Each read builds a new read-only list, so later additions do not show in a list already
        /// returned.
        /// </summary>
        public ReadOnlyCollection<WaveFormDrawer> WaveFormDrawers
 {

     get
     {
         ReadOnlyCollection<WaveFormDrawer> col = new ReadOnlyCollection<WaveFormDrawer>(this.numtodrawers.Values.ToList<WaveFormDrawer>());
         return col;
     }
 }

        public ReadOnlyCollection<WaveFormState> WaveFormStates
 {
     get
     {
         ReadOnlyCollection<WaveFormState> col = new ReadOnlyCollection<WaveFormState>(this.drawerstate.Values.ToList<WaveFormState>());
         return col;
     }
 }

        /// <summary>
        /// Searches the drawer values one by one instead of using the drawer-keyed dictionary.
        /// </summary>
        public bool ContainWaveForm(WaveFormDrawer drawer)
 {
     return drawer != null && numtodrawers.Values.Contains(drawer);
 }

        private Dictionary<int, WaveFormDrawer> numtodrawers = new Dictionary<int, WaveFormDrawer>();
        private Dictionary<WaveFormDrawer, int> drawertonums = new Dictionary<WaveFormDrawer, int>();
        private Dictionary<WaveFormDrawer, WaveFormState> drawerstate = new Dictionary<WaveFormDrawer, WaveFormState>();
    }
}
