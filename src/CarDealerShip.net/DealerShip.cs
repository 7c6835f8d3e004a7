/*
 * Runs a car lot in the game world. The constructor marks the lot with a map blip, clears the peds
 * around it and releases nearby vehicles, then fills one list per model with parked cars through
 * spawnalldacars. It hooks two handlers that run every 10 ms. Spawn_Tick deletes the lot's
 * vehicles once the player is 300 units or more from the blip, and spawns them again once the
 * player is back within 200; carsSpawned records which of these states the lot is in. Isincar_Tick
 * walks every list: while the player sits in a listed car with no wanted level, it keeps the
 * engine off and offers buying, leaving or stealing. Buying, stealing, a wanted level or a wrecked
 * car hands the car back to the game and drops it from its list through the matching
 * RemoveCarFromList helper, for any index above 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using GTA;
using GTA.Native;

/// <summary>
/// The fields are created in the constructor and shared by both tick handlers. Vehicle lists only
/// grow in spawnalldacars and only shrink through the RemoveCarFromList helpers.
/// </summary>
public class PoorDealership : GTA.Script
{
 /// <summary>
 /// Holds the lot blip added by the constructor. spawnalldacars and Spawn_Tick use each blip's
 /// position as the centre for clearing and for distance checks, and they skip any blip that no
 /// longer exists.
 /// </summary>
 private List<GTA.Blip> bliplist;
 /// <summary>
 /// Each entry is an Emperor parked by spawnalldacars. Its place in the list is the index
 /// Isincar_Tick hands to RemoveCarFromListemp. Index 0 holds the car made at the far-off point,
 /// which spawnalldacars deletes before it returns.
 /// </summary>
 private List<GTA.Vehicle> emporerlist;
 /// <summary>
 /// Holds Emperor2 cars sold at $20000. The lists below follow the same pattern, one per model or
 /// variant, with each list's price written into its loop in Isincar_Tick.
 /// </summary>
 private List<GTA.Vehicle> emporercraplist;
 private List<GTA.Vehicle> vigerolist;
 private List<GTA.Vehicle> vigerocraplist;
 private List<GTA.Vehicle> sabrelist;
 private List<GTA.Vehicle> sabrecraplist;
 private List<GTA.Vehicle> sabregtlist;
 private List<GTA.Vehicle> peyotelist;
 /// <summary>
 /// ingotlist is filled by two spawn blocks, so it receives five entries per spawn, two of them for
 /// far-off cars.
 /// </summary>
 private List<GTA.Vehicle> ingotlist;
 private List<GTA.Vehicle> marbellelist;
 private List<GTA.Vehicle> willardlist;
 private List<GTA.Vehicle> buccaneerlist;
 private List<GTA.Vehicle> dukeslist;
 /// <summary>
 /// factionlist, stalionlist and bobcatlist are each filled by two spawn blocks with different
 /// headings.
 /// </summary>
 private List<GTA.Vehicle> factionlist;
 private List<GTA.Vehicle> vincentlist;
 private List<GTA.Vehicle> stalionlist;
 private List<GTA.Vehicle> speedolist;
 private List<GTA.Vehicle> rancherlist;
 private List<GTA.Vehicle> bobcatlist;
 /// <summary>
 /// True while the lot's cars are out. Spawn_Tick checks it so that despawning happens once per
 /// departure and respawning once per return, not on every tick.
 /// </summary>
 private bool carsSpawned;

 /// <summary>
 /// The blip must be added before spawnalldacars runs, because that method only spawns cars around
 /// blips in bliplist; with the list empty, nothing would be parked.
 /// </summary>
 public PoorDealership()
 {
  this.bliplist = new List<GTA.Blip>();
  this.emporerlist = new List<GTA.Vehicle>();
  this.emporercraplist = new List<GTA.Vehicle>();
  this.vigerolist = new List<GTA.Vehicle>();
  this.vigerocraplist = new List<GTA.Vehicle>();
  this.sabrelist = new List<GTA.Vehicle>();
  this.sabrecraplist = new List<GTA.Vehicle>();
  this.sabregtlist = new List<GTA.Vehicle>();
  this.peyotelist = new List<GTA.Vehicle>();
  this.ingotlist = new List<GTA.Vehicle>();
  this.marbellelist = new List<GTA.Vehicle>();
  this.willardlist = new List<GTA.Vehicle>();
  this.buccaneerlist = new List<GTA.Vehicle>();
  this.dukeslist = new List<GTA.Vehicle>();
  this.factionlist = new List<GTA.Vehicle>();
  this.vincentlist = new List<GTA.Vehicle>();
  this.stalionlist = new List<GTA.Vehicle>();
  this.speedolist = new List<GTA.Vehicle>();
  this.rancherlist = new List<GTA.Vehicle>();
  this.bobcatlist = new List<GTA.Vehicle>();
   // Starts true because spawnalldacars runs further down. Spawn_Tick then waits for the player to
   // be 300 units away before it despawns anything.
   carsSpawned = true;
   GTA.Vehicle[] AroundCar;
   GTA.Ped[] AroundPeds;
   // The same coordinate is used by Dealer as its teleport target and by the clearing calls below.
   GTA.Blip carBlip = GTA.Blip.AddBlip(new GTA.Vector3(-1672.61f, -21.68f, 9.68f));
   carBlip.Icon = GTA.BlipIcon.Building_Garage;
   carBlip.Name = "Bayside Motors";
   carBlip.Display = GTA.BlipDisplay.MapOnly;
   bliplist.Add(carBlip);
   // Peds within 60 units of the lot are released and deleted, except the player's character and
   // any ped required for a mission.
   AroundPeds = GTA.World.GetPeds(new GTA.Vector3(-1672.61f, -21.68f, 9.68f), 60f);
   foreach (GTA.Ped p in AroundPeds)
   {
    if (p != Player.Character && !p.isRequiredForMission)
    {
     p.NoLongerNeeded();
     p.Delete();
    }
   }
   // Vehicles within 60 units, apart from the one the player is in, are only released here and not
   // deleted, unlike the peds above.
   AroundCar = GTA.World.GetVehicles(new GTA.Vector3(-1672.61f, -21.68f, 9.68f), 60f);
   foreach (GTA.Vehicle v in AroundCar)
   {
    if (v != Player.Character.CurrentVehicle)
    {
     v.NoLongerNeeded();
    }
   }

   // Fills every vehicle list. spawnalldacars calls Wait between creation attempts, so this call
   // returns only after every car exists.
   this.spawnalldacars();
   // The Keys flags are combined with bitwise OR into a single Keys value, and Dealer is bound to
   // that value.
   this.BindKey(Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control, Dealer);
   // Both handlers run on each 10 ms tick in the order they are added, so the purchase checks in
   // Isincar_Tick run before the distance check in Spawn_Tick.
   this.Interval = 10;
   this.Tick += new System.EventHandler(this.Isincar_Tick);
   this.Tick += new System.EventHandler(this.Spawn_Tick);
 }


 /// <summary>
 /// Moves the player character to the lot coordinate. It leaves the lists and carsSpawned alone, so
 /// if the cars had been despawned, Spawn_Tick sees the new position within 200 units on its next
 /// tick and spawns them again.
 /// </summary>
 void Dealer()
 {
  Player.Character.Position = new GTA.Vector3(-1672.61f, -21.68f, 9.68f);
 }

 /// <summary>
 /// Uses two radii so the lot does not flip back and forth at one boundary. With carsSpawned true
 /// it despawns at 300 units or more; with it false it respawns below 200. Example: driving out to
 /// 320 units despawns the cars, coming back to 250 changes nothing, and reaching 190 spawns them
 /// again.
 /// </summary>
 void Spawn_Tick(object sender, EventArgs e)
 {
  // Walks the blips from the end and acts only on those that still exist.
  for (int i = bliplist.Count - 1; i > -1; i--)
  {
   if (this.Exists(bliplist[i]))
   {
    GTA.Ped[] AroundPeds;
    GTA.Vector3 p = this.Player.Character.Position;
    GTA.Vehicle[] AroundCar;
    // The distance is taken from p, read once for this blip. carsSpawned is cleared at the end of
    // the branch, so the branch runs only once per departure.
    if (p.DistanceTo(bliplist[i].Position) >= 300f && carsSpawned)
    {
     // Peds near the lot are only released here, not deleted as in the constructor.
     AroundPeds = GTA.World.GetPeds(bliplist[i].Position, 60f);
     foreach (GTA.Ped pa in AroundPeds)
     {
      if (pa != Player.Character && !pa.isRequiredForMission)
      {
       pa.NoLongerNeeded();
      }
     }
     // Deletes every vehicle within 60 units except the player's current one, including lot cars
     // still held in the lists. The lists are not cleared, so those entries remain and fail the
     // Exists test in Isincar_Tick from then on. A listed car the player is sitting in survives.
     AroundCar = GTA.World.GetVehicles(bliplist[i].Position, 60f);
     foreach (GTA.Vehicle pv in AroundCar)
     {
      if (pv != Player.Character.CurrentVehicle)
      {
       pv.NoLongerNeeded();
       pv.Delete();
      }
     }
     // Clearing the flag arms the respawn test below and stops this branch from repeating while
     // the player stays far away.
     carsSpawned = false;
    }

    // The position is read again rather than reused from p. Because carsSpawned was just cleared,
    // a player within 200 units would respawn the cars in the same tick, but that cannot happen
    // here since the despawn branch needs 300 units or more.
    if (this.Player.Character.Position.DistanceTo(bliplist[i].Position) < 200f && !carsSpawned)
    {
     // spawnalldacars appends new vehicles to the lists and keeps the old entries, so the lists
     // grow with each return to the lot.
     this.spawnalldacars();
     carsSpawned = true;
    }

   }
  }
 }

 /// <summary>
 /// Runs the same sequence for every list, differing only in the price and the helper it calls. It
 /// looks only at cars that still exist, have health above 0 and hold the player. With no wanted
 /// level it offers the sale; with any wanted level it hands the car over. Cars with health 0 or
 /// less are released and removed. Entries whose vehicle no longer exists are skipped and stay in
 /// the list.
 /// </summary>
 void Isincar_Tick(object sender, EventArgs e)
 {

  // The wanted level is read once at the start of the tick. Every wanted-level branch below writes
  // this stored value back, not the level in force at that moment.
  int wanted = Player.WantedLevel;
  GTA.Ped ped = this.Player.Character;

  // Walks backwards so that RemoveAt on index i only shifts entries that were already visited; a
  // forward walk would skip the car that follows a removed one.
  for (int i = emporerlist.Count - 1; i > -1; i--)
  {
   // Entries deleted by Spawn_Tick or by the far-point sweep fail this test and are passed over
   // without changes.
   if (this.Exists(emporerlist[i]))
   {

    // Health above 0 means the car is still usable. At 0 or below, the else branch at the end of
    // this block releases the car and drops it.
    if (emporerlist[i].Health > 0)
    {
     if (ped.isInVehicle(emporerlist[i]))
     {
      // The sale prompt only appears with no wanted level. With a wanted level of 1 or more, the
      // else branch releases the car for free.
      if (this.Player.WantedLevel < 1)
      {
       // The engine is forced off on every tick while the player sits in an unsold car, so the car
       // cannot be driven off until it is bought or stolen.
       emporerlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
       // isKeyPressed is polled on every tick, so a held key can fire its branch on several ticks
       // in a row until the car leaves the list.
       if (this.isKeyPressed(Keys.E))
       {
        // The player's money must cover the full price. Example: with $30000, the $25000 Emperor
        // leaves $5000; with $24999, only the refusal text appears and nothing changes.
        if (Player.Money >= 25000)
        {
         // Displaying an empty text clears the prompt shown above.
         GTA.Game.DisplayText("");
         // CanControlCharacter is only ever set to true in this file; nothing here sets it to
         // false.
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 25000;
         // playerCar is read from CurrentVehicle, which at this point is the car just matched by
         // isInVehicle.
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         emporerlist[i].EngineRunning = true;
         emporerlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         // The helper releases the car again and removes it, as long as i is above 0.
         RemoveCarFromListemp(ref emporerlist, i);
         // continue skips the F and G checks, because after the removal, index i points at a
         // different car or past the end of the list.
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       // Leaving keeps the car in the list, so it stays for sale and the prompt returns if the
       // player gets back in.
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        emporerlist[i].EngineRunning = false;
       }
       // For a steal, the engine is started and the car removed before the wait, so the player
       // gets a running car at once and the police follow later.
       if (this.isKeyPressed(Keys.G))
       {
        emporerlist[i].EngineRunning = true;
        this.Player.CanControlCharacter = true;
        RemoveCarFromListemp(ref emporerlist, i);
        GTA.Game.DisplayText("");
        // Wait pauses this script for 3000 ms. That delays the wanted level of 2 and also holds up
        // the rest of this tick, including the remaining lists and Spawn_Tick.
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       // With any wanted level, the car is started and dropped from the list without payment, and
       // the level is set back to the value read at the top of the tick.
       emporerlist[i].EngineRunning = true;
       RemoveCarFromListemp(ref emporerlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     // A car with health 0 or less is released and dropped, so a wreck stops being tracked.
     emporerlist[i].NoLongerNeeded();
     RemoveCarFromListemp(ref emporerlist, i);
    }
   }
  }
  // The same sequence for the Emperor2 list at $20000, removing cars through
  // RemoveCarFromListempc.
  for (int i = emporercraplist.Count - 1; i > -1; i--)
  {
   if (this.Exists(emporercraplist[i]))
   {

    if (emporercraplist[i].Health > 0)
    {
     if (ped.isInVehicle(emporercraplist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       emporercraplist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
       if (this.isKeyPressed(Keys.E))
       {
        // Example: exactly $20000 passes the >= test and leaves the player with $0.
        if (Player.Money >= 20000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 20000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         emporercraplist[i].EngineRunning = true;
         emporercraplist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListempc(ref emporercraplist, i);
         // As in the first loop, continue keeps the F and G checks from reading the shifted index.
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        emporercraplist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        emporercraplist[i].EngineRunning = true;
        RemoveCarFromListempc(ref emporercraplist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       emporercraplist[i].EngineRunning = true;
       RemoveCarFromListempc(ref emporercraplist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     emporercraplist[i].NoLongerNeeded();
     RemoveCarFromListempc(ref emporercraplist, i);
    }
   }
  }
  // The same sequence for sabrelist at $20000, through RemoveCarFromListsab.
  for (int i = sabrelist.Count - 1; i > -1; i--)
  {
   if (this.Exists(sabrelist[i]))
   {

    if (sabrelist[i].Health > 0)
    {
     if (ped.isInVehicle(sabrelist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       sabrelist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 20000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 20000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         sabrelist[i].EngineRunning = true;
         sabrelist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         // The purchase removes the car, so a later respawn adds a fresh sabre at that spot and
         // leaves the sold one alone.
         RemoveCarFromListsab(ref sabrelist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        sabrelist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        sabrelist[i].EngineRunning = true;
        RemoveCarFromListsab(ref sabrelist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       sabrelist[i].EngineRunning = true;
       RemoveCarFromListsab(ref sabrelist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     sabrelist[i].NoLongerNeeded();
     RemoveCarFromListsab(ref sabrelist, i);
    }
   }
  }
  // The same sequence for sabrecraplist at $15000, through RemoveCarFromListsabc.
  for (int i = sabrecraplist.Count - 1; i > -1; i--)
  {
   if (this.Exists(sabrecraplist[i]))
   {

    if (sabrecraplist[i].Health > 0)
    {
     if (ped.isInVehicle(sabrecraplist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       sabrecraplist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $15000");
       if (this.isKeyPressed(Keys.E))
       {
        // Example: with $16000, the $15000 deduction leaves $1000.
        if (Player.Money >= 15000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 15000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         sabrecraplist[i].EngineRunning = true;
         sabrecraplist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListsabc(ref sabrecraplist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        sabrecraplist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        sabrecraplist[i].EngineRunning = true;
        RemoveCarFromListsabc(ref sabrecraplist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       sabrecraplist[i].EngineRunning = true;
       RemoveCarFromListsabc(ref sabrecraplist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     sabrecraplist[i].NoLongerNeeded();
     RemoveCarFromListsabc(ref sabrecraplist, i);
    }
   }
  }
  // The same sequence for vigerolist at $18000, through RemoveCarFromListvig.
  for (int i = vigerolist.Count - 1; i > -1; i--)
  {
   if (this.Exists(vigerolist[i]))
   {

    if (vigerolist[i].Health > 0)
    {
     if (ped.isInVehicle(vigerolist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       vigerolist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 18000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 18000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         vigerolist[i].EngineRunning = true;
         vigerolist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListvig(ref vigerolist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        vigerolist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        vigerolist[i].EngineRunning = true;
        RemoveCarFromListvig(ref vigerolist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       vigerolist[i].EngineRunning = true;
       RemoveCarFromListvig(ref vigerolist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     vigerolist[i].NoLongerNeeded();
     RemoveCarFromListvig(ref vigerolist, i);
    }
   }
  }
  // The same sequence for vigerocraplist at $9000, the lowest price on the lot, through
  // RemoveCarFromListvigc.
  for (int i = vigerocraplist.Count - 1; i > -1; i--)
  {
   if (this.Exists(vigerocraplist[i]))
   {

    if (vigerocraplist[i].Health > 0)
    {
     if (ped.isInVehicle(vigerocraplist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       vigerocraplist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $9000");
       if (this.isKeyPressed(Keys.E))
       {
        // Example: exactly $9000 is enough and leaves $0; $8999 shows the refusal text.
        if (Player.Money >= 9000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 9000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         vigerocraplist[i].EngineRunning = true;
         vigerocraplist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListvigc(ref vigerocraplist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        vigerocraplist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        vigerocraplist[i].EngineRunning = true;
        RemoveCarFromListvigc(ref vigerocraplist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       vigerocraplist[i].EngineRunning = true;
       RemoveCarFromListvigc(ref vigerocraplist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     vigerocraplist[i].NoLongerNeeded();
     RemoveCarFromListvigc(ref vigerocraplist, i);
    }
   }
  }
  // The same sequence for sabregtlist at $25000, through RemoveCarFromListgt.
  for (int i = sabregtlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(sabregtlist[i]))
   {

    if (sabregtlist[i].Health > 0)
    {
     if (ped.isInVehicle(sabregtlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       sabregtlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 25000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 25000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         sabregtlist[i].EngineRunning = true;
         sabregtlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListgt(ref sabregtlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        sabregtlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        sabregtlist[i].EngineRunning = true;
        RemoveCarFromListgt(ref sabregtlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       sabregtlist[i].EngineRunning = true;
       RemoveCarFromListgt(ref sabregtlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     sabregtlist[i].NoLongerNeeded();
     RemoveCarFromListgt(ref sabregtlist, i);
    }
   }
  }
  // The same sequence for peyotelist at $25000, through RemoveCarFromListpey.
  for (int i = peyotelist.Count - 1; i > -1; i--)
  {
   if (this.Exists(peyotelist[i]))
   {

    if (peyotelist[i].Health > 0)
    {
     if (ped.isInVehicle(peyotelist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       peyotelist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 25000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 25000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         peyotelist[i].EngineRunning = true;
         peyotelist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListpey(ref peyotelist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        peyotelist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        peyotelist[i].EngineRunning = true;
        RemoveCarFromListpey(ref peyotelist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       peyotelist[i].EngineRunning = true;
       RemoveCarFromListpey(ref peyotelist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     peyotelist[i].NoLongerNeeded();
     RemoveCarFromListpey(ref peyotelist, i);
    }
   }
  }
  // The same sequence for ingotlist at $10000. This list holds cars from both Ingot spawn blocks,
  // so one loop covers both rows.
  for (int i = ingotlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(ingotlist[i]))
   {

    if (ingotlist[i].Health > 0)
    {
     if (ped.isInVehicle(ingotlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       ingotlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $10000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 10000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 10000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         ingotlist[i].EngineRunning = true;
         ingotlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListing(ref ingotlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        ingotlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        ingotlist[i].EngineRunning = true;
        RemoveCarFromListing(ref ingotlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       ingotlist[i].EngineRunning = true;
       RemoveCarFromListing(ref ingotlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     ingotlist[i].NoLongerNeeded();
     RemoveCarFromListing(ref ingotlist, i);
    }
   }
  }
  // The same sequence for marbellelist at $15000, through RemoveCarFromListmar.
  for (int i = marbellelist.Count - 1; i > -1; i--)
  {
   if (this.Exists(marbellelist[i]))
   {

    if (marbellelist[i].Health > 0)
    {
     if (ped.isInVehicle(marbellelist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       marbellelist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $15000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 15000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 15000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         marbellelist[i].EngineRunning = true;
         marbellelist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListmar(ref marbellelist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        marbellelist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        marbellelist[i].EngineRunning = true;
        RemoveCarFromListmar(ref marbellelist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       marbellelist[i].EngineRunning = true;
       RemoveCarFromListmar(ref marbellelist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     marbellelist[i].NoLongerNeeded();
     RemoveCarFromListmar(ref marbellelist, i);
    }
   }
  }
  // The same sequence for willardlist at $18000, through RemoveCarFromListwil.
  for (int i = willardlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(willardlist[i]))
   {

    if (willardlist[i].Health > 0)
    {
     if (ped.isInVehicle(willardlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       willardlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 18000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 18000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         willardlist[i].EngineRunning = true;
         willardlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListwil(ref willardlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        willardlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        willardlist[i].EngineRunning = true;
        RemoveCarFromListwil(ref willardlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       willardlist[i].EngineRunning = true;
       RemoveCarFromListwil(ref willardlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     willardlist[i].NoLongerNeeded();
     RemoveCarFromListwil(ref willardlist, i);
    }
   }
  }
  // The same sequence for buccaneerlist at $18000, through RemoveCarFromListbuc.
  for (int i = buccaneerlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(buccaneerlist[i]))
   {

    if (buccaneerlist[i].Health > 0)
    {
     if (ped.isInVehicle(buccaneerlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       buccaneerlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 18000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 18000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         buccaneerlist[i].EngineRunning = true;
         buccaneerlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListbuc(ref buccaneerlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        buccaneerlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        buccaneerlist[i].EngineRunning = true;
        RemoveCarFromListbuc(ref buccaneerlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       buccaneerlist[i].EngineRunning = true;
       RemoveCarFromListbuc(ref buccaneerlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     buccaneerlist[i].NoLongerNeeded();
     RemoveCarFromListbuc(ref buccaneerlist, i);
    }
   }
  }
  // The same sequence for dukeslist at $22000, through RemoveCarFromListduk.
  for (int i = dukeslist.Count - 1; i > -1; i--)
  {
   if (this.Exists(dukeslist[i]))
   {

    if (dukeslist[i].Health > 0)
    {
     if (ped.isInVehicle(dukeslist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       dukeslist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $22000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 22000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 22000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         dukeslist[i].EngineRunning = true;
         dukeslist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListduk(ref dukeslist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        dukeslist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        dukeslist[i].EngineRunning = true;
        RemoveCarFromListduk(ref dukeslist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       dukeslist[i].EngineRunning = true;
       RemoveCarFromListduk(ref dukeslist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     dukeslist[i].NoLongerNeeded();
     RemoveCarFromListduk(ref dukeslist, i);
    }
   }
  }
  // The same sequence for factionlist at $18000. It covers the cars from both the Faction and the
  // FactionF blocks.
  for (int i = factionlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(factionlist[i]))
   {

    if (factionlist[i].Health > 0)
    {
     if (ped.isInVehicle(factionlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       factionlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 18000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 18000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         factionlist[i].EngineRunning = true;
         factionlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListfac(ref factionlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        factionlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        factionlist[i].EngineRunning = true;
        RemoveCarFromListfac(ref factionlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       factionlist[i].EngineRunning = true;
       RemoveCarFromListfac(ref factionlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     factionlist[i].NoLongerNeeded();
     RemoveCarFromListfac(ref factionlist, i);
    }
   }
  }
  // The same sequence for vincentlist at $20000, through RemoveCarFromListvin.
  for (int i = vincentlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(vincentlist[i]))
   {

    if (vincentlist[i].Health > 0)
    {
     if (ped.isInVehicle(vincentlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       vincentlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 20000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 20000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         vincentlist[i].EngineRunning = true;
         vincentlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListvin(ref vincentlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        vincentlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        vincentlist[i].EngineRunning = true;
        RemoveCarFromListvin(ref vincentlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       vincentlist[i].EngineRunning = true;
       RemoveCarFromListvin(ref vincentlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     vincentlist[i].NoLongerNeeded();
     RemoveCarFromListvin(ref vincentlist, i);
    }
   }
  }
  // The same sequence for stalionlist at $22000. It covers the cars from both the Stallion and the
  // OtherStallion blocks.
  for (int i = stalionlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(stalionlist[i]))
   {

    if (stalionlist[i].Health > 0)
    {
     if (ped.isInVehicle(stalionlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       stalionlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $22000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 22000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 22000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         stalionlist[i].EngineRunning = true;
         stalionlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListsta(ref stalionlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        stalionlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        stalionlist[i].EngineRunning = true;
        RemoveCarFromListsta(ref stalionlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       stalionlist[i].EngineRunning = true;
       RemoveCarFromListsta(ref stalionlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     stalionlist[i].NoLongerNeeded();
     RemoveCarFromListsta(ref stalionlist, i);
    }
   }
  }
  // The same sequence for speedolist at $20000, through RemoveCarFromListspe.
  for (int i = speedolist.Count - 1; i > -1; i--)
  {
   if (this.Exists(speedolist[i]))
   {

    if (speedolist[i].Health > 0)
    {
     if (ped.isInVehicle(speedolist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       speedolist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 20000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 20000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         speedolist[i].EngineRunning = true;
         speedolist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListspe(ref speedolist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        speedolist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        speedolist[i].EngineRunning = true;
        RemoveCarFromListspe(ref speedolist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       speedolist[i].EngineRunning = true;
       RemoveCarFromListspe(ref speedolist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     speedolist[i].NoLongerNeeded();
     RemoveCarFromListspe(ref speedolist, i);
    }
   }
  }
  // The same sequence for rancherlist at $25000, through RemoveCarFromListran.
  for (int i = rancherlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(rancherlist[i]))
   {

    if (rancherlist[i].Health > 0)
    {
     if (ped.isInVehicle(rancherlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       rancherlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 25000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 25000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         rancherlist[i].EngineRunning = true;
         rancherlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListran(ref rancherlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        rancherlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        rancherlist[i].EngineRunning = true;
        RemoveCarFromListran(ref rancherlist, i);
        GTA.Game.DisplayText("");
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       rancherlist[i].EngineRunning = true;
       RemoveCarFromListran(ref rancherlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     rancherlist[i].NoLongerNeeded();
     RemoveCarFromListran(ref rancherlist, i);
    }
   }
  }
  // The last list, bobcatlist at $25000, covering both Bobcat blocks through RemoveCarFromListbob.
  for (int i = bobcatlist.Count - 1; i > -1; i--)
  {
   if (this.Exists(bobcatlist[i]))
   {

    if (bobcatlist[i].Health > 0)
    {
     if (ped.isInVehicle(bobcatlist[i]))
     {
      if (this.Player.WantedLevel < 1)
      {
       bobcatlist[i].EngineRunning = false;
       GTA.Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
       if (this.isKeyPressed(Keys.E))
       {
        if (Player.Money >= 25000)
        {
         GTA.Game.DisplayText("");
         this.Player.CanControlCharacter = true;
         this.Player.Money -= 25000;
         GTA.Vehicle playerCar = this.Player.Character.CurrentVehicle;
         bobcatlist[i].EngineRunning = true;
         bobcatlist[i].NoLongerNeeded();
         playerCar.NoLongerNeeded();
         RemoveCarFromListbob(ref bobcatlist, i);
         continue;
        }
        else
        {
         GTA.Game.DisplayText("Not enough money, Don't waste out time bum");
        }
       }
       if (this.isKeyPressed(Keys.F))
       {
        ped.Task.LeaveVehicle();
        GTA.Game.DisplayText("");
        bobcatlist[i].EngineRunning = false;
       }
       if (this.isKeyPressed(Keys.G))
       {
        this.Player.CanControlCharacter = true;
        bobcatlist[i].EngineRunning = true;
        RemoveCarFromListbob(ref bobcatlist, i);
        GTA.Game.DisplayText("");
        // This is the last list, so after the 3000 ms pause only Spawn_Tick is left to run in this
        // tick.
        this.Wait(3000);
        this.Player.WantedLevel = 2;
       }
      }
      else
      {
       bobcatlist[i].EngineRunning = true;
       RemoveCarFromListbob(ref bobcatlist, i);
       this.Player.WantedLevel = wanted;
      }
     }
    }
    else
    {
     bobcatlist[i].NoLongerNeeded();
     RemoveCarFromListbob(ref bobcatlist, i);
    }
   }
  }
 }

 /// <summary>
 /// For each existing blip, it releases the peds and vehicles within 60 units. It then creates
 /// every lot car at fixed points, retrying each one until it exists, sets its heading and appends
 /// it to the model's list. Every position array starts with the same far-off point. After the blip
 /// loop, every vehicle within 20 units of that point, except the player's current one, is deleted;
 /// the far cars go, but their list entries remain.
 /// </summary>
 private void spawnalldacars()
 {
  GTA.Ped[] AroundPeds;
  GTA.Vehicle[] AroundCar;
  GTA.Vehicle cartospawn;
  // With the single blip the constructor adds, the body runs once.
  for (int i = bliplist.Count - 1; i > -1; i--)
  {
   if (this.Exists(bliplist[i]))
   {
    // Nearby peds and vehicles are only marked as no longer needed here; nothing is deleted before
    // the new cars are created.
    AroundPeds = GTA.World.GetPeds(bliplist[i].Position, 60f);
    foreach (GTA.Ped p in AroundPeds)
    {
     if (p != Player.Character && !p.isRequiredForMission)
     {
      p.NoLongerNeeded();
     }
    }
    AroundCar = GTA.World.GetVehicles(bliplist[i].Position, 60f);
    foreach (GTA.Vehicle v in AroundCar)
    {
     if (v != Player.Character.CurrentVehicle)
     {
      v.NoLongerNeeded();
     }
    }
    //EmporerList
    {
     // Three points: the far-off point at index 0 and two lot spots, so three Emperors are created
     // and appended in that order.
     GTA.Vector3[] EmporerList = new GTA.Vector3[3];
     EmporerList[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     EmporerList[1] = new GTA.Vector3(-1691.5447f, -30.0773f , 8.8957f);
     EmporerList[2] = new GTA.Vector3(-1691.5447f, -33.3273f, 8.8957f);

     for (int n = 0; n < EmporerList.Length; n++)
     {
      // The do-while retries creation, waiting 1 ms before each try, until Exists is true, so the
      // code after it always has a vehicle to set up. There is no limit on the number of tries.
      do
      {
       this.Wait(1);
       // The point goes through GetGroundPosition before creation, so the car's height comes from
       // that call rather than from the stored z.
       cartospawn = GTA.World.CreateVehicle("Emperor", GTA.World.GetGroundPosition(EmporerList[n]));
      } while (!this.Exists(cartospawn));
      // The heading is set after creation; the Emperor rows use 270 degrees, and the other blocks
      // use 0, 90 or 180.
      cartospawn.Heading = 270f;
      emporerlist.Add(cartospawn);
     }
    }
    {
     // Emperor2 cars go to emporercraplist. A base list paired with a variant list is repeated for
     // Sabre and Vigero.
     GTA.Vector3[] EmporerListC = new GTA.Vector3[3];
     EmporerListC[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     EmporerListC[1] = new GTA.Vector3(-1691.5447f, -36.5273f, 8.8957f);
     EmporerListC[2] = new GTA.Vector3(-1691.5447f, -39.6273f, 8.8957f);

     for (int n = 0; n < EmporerListC.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Emperor2", GTA.World.GetGroundPosition(EmporerListC[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 270f;
      emporercraplist.Add(cartospawn);
     }
    }
    {
     // Each following block keeps the Emperor pattern; only the model, the points, the heading and
     // the target list change.
     GTA.Vector3[] SabreList = new GTA.Vector3[3];
     SabreList[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     SabreList[1] = new GTA.Vector3(-1691.9447f, -42.8273f, 8.8957f);
     SabreList[2] = new GTA.Vector3(-1691.9447f, -46.0273f, 8.8957f);

     for (int n = 0; n < SabreList.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("sabre", GTA.World.GetGroundPosition(SabreList[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 270f;
      sabrelist.Add(cartospawn);
     }
    }
    {
     // sabre2 cars go to sabrecraplist, which Isincar_Tick prices at $15000.
     GTA.Vector3[] SabreListC = new GTA.Vector3[3];

     SabreListC[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     SabreListC[1] = new GTA.Vector3(-1691.9447f, -49.3273f, 8.8957f);
     SabreListC[2] = new GTA.Vector3(-1691.9447f, -52.5073f, 8.8957f);

     for (int n = 0; n < SabreListC.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("sabre2", GTA.World.GetGroundPosition(SabreListC[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 270f;
      sabrecraplist.Add(cartospawn);
     }
    }
    {
     // Vigero cars go to vigerolist, priced at $18000.
     GTA.Vector3[] VigeroList = new GTA.Vector3[3];

     VigeroList[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     VigeroList[1] = new GTA.Vector3(-1691.9447f, -55.6273f, 8.8957f);
     VigeroList[2] = new GTA.Vector3(-1691.9447f, -58.7273f, 8.8957f);

     for (int n = 0; n < VigeroList.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Vigero", GTA.World.GetGroundPosition(VigeroList[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 270f;
      vigerolist.Add(cartospawn);
     }
    }
    {
     // Vigero2 cars go to vigerocraplist, priced at $9000.
     GTA.Vector3[] VigeroListC = new GTA.Vector3[3];

     VigeroListC[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     VigeroListC[1] = new GTA.Vector3(-1691.9447f, -62.0273f, 8.8957f);
     VigeroListC[2] = new GTA.Vector3(-1691.9447f, -65.3273f, 8.8957f);

     for (int n = 0; n < VigeroListC.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Vigero2", GTA.World.GetGroundPosition(VigeroListC[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 270f;
      vigerocraplist.Add(cartospawn);
     }
    }
    {
     // Four points give three lot Peyotes plus the far-off one, all with heading 0.
     GTA.Vector3[] Peyote = new GTA.Vector3[4];

     Peyote[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Peyote[1] = new GTA.Vector3(-1655.5117f, -30.4727f, 8.3804f);
     Peyote[2] = new GTA.Vector3(-1658.5117f, -30.4727f, 8.3804f);
     Peyote[3] = new GTA.Vector3(-1661.5117f, -30.4727f, 8.3804f);
     for (int n = 0; n < Peyote.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Peyote", GTA.World.GetGroundPosition(Peyote[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 0f;
      peyotelist.Add(cartospawn);
     }
    }
    {
     // SabreGT cars use heading 90 and go to sabregtlist.
     GTA.Vector3[] SabreGTList = new GTA.Vector3[3];

     SabreGTList[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     SabreGTList[1] = new GTA.Vector3(-1646.219f, -45.3306f, 6.5852f);
     SabreGTList[2] = new GTA.Vector3(-1646.219f, -48.3306f, 6.5852f);
     for (int n = 0; n < SabreGTList.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("SabreGT", GTA.World.GetGroundPosition(SabreGTList[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      sabregtlist.Add(cartospawn);
     }
    }
    {
     // Cars from this block and from the IngotC block both go into ingotlist, giving it five
     // entries per spawn, two of them for far-off cars.
     GTA.Vector3[] Ingot = new GTA.Vector3[3];
     Ingot[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Ingot[1] = new GTA.Vector3(-1670.099f, -27.9026f, 8.2287f);
     Ingot[2] = new GTA.Vector3(-1670.099f, -30.9026f, 8.2287f);

     for (int n = 0; n < Ingot.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Ingot", GTA.World.GetGroundPosition(Ingot[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      ingotlist.Add(cartospawn);
     }
    }
    {
     // IngotC uses heading 0, while the Ingot block above uses 90.
     GTA.Vector3[] IngotC = new GTA.Vector3[2];

     IngotC[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     IngotC[1] = new GTA.Vector3(-1664.5117f, -30.4727f, 8.3804f);

     for (int n = 0; n < IngotC.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Ingot", GTA.World.GetGroundPosition(IngotC[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 0f;
      ingotlist.Add(cartospawn);
     }
    }
    {
     // Four points give three Marbella cars on the lot, appended to marbellelist.
     GTA.Vector3[] Marbella = new GTA.Vector3[4];

     Marbella[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Marbella[1] = new GTA.Vector3(-1670.099f, -33.9026f, 8.2287f);
     Marbella[2] = new GTA.Vector3(-1670.099f, -36.9026f, 8.2287f);
     Marbella[3] = new GTA.Vector3(-1670.099f, -39.9026f, 8.2287f);
     for (int n = 0; n < Marbella.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("marbella", GTA.World.GetGroundPosition(Marbella[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      marbellelist.Add(cartospawn);
     }
    }
    {
     // The three Willard spots share one x and step by 3 in y, the spacing used by most rows here.
     GTA.Vector3[] Willard = new GTA.Vector3[4];

     Willard[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);

     Willard[1] = new GTA.Vector3(-1670.099f, -42.9026f, 8.2287f);
     Willard[2] = new GTA.Vector3(-1670.099f, -45.9026f, 8.2287f);
     Willard[3] = new GTA.Vector3(-1670.099f, -48.9026f, 8.2287f);
     for (int n = 0; n < Willard.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Willard", GTA.World.GetGroundPosition(Willard[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      willardlist.Add(cartospawn);
     }
    }
    {
     // The fourth Buccaneer point lies apart from the other two lot spots, with different x, y and
     // z values, but still gets heading 90.
     GTA.Vector3[] Buccaneer = new GTA.Vector3[4];

     Buccaneer[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Buccaneer[1] = new GTA.Vector3(-1670.099f, -51.9026f, 8.2287f);
     Buccaneer[2] = new GTA.Vector3(-1670.099f, -54.9026f, 8.2287f);
     Buccaneer[3] = new GTA.Vector3(-1663.0546f, -66.4087f, 6.5451f);
     for (int n = 0; n < Buccaneer.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Buccaneer", GTA.World.GetGroundPosition(Buccaneer[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      buccaneerlist.Add(cartospawn);
     }
    }
    {
     // The three Dukes spots step by 3 in y, all with heading 90.
     GTA.Vector3[] Dukes = new GTA.Vector3[4];

     Dukes[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Dukes[1] = new GTA.Vector3(-1647.1702f, -16.278f, 8.8037f);
     Dukes[2] = new GTA.Vector3(-1647.1702f, -13.278f, 8.8037f);
     Dukes[3] = new GTA.Vector3(-1647.1702f, -10.278f, 8.8037f);

     for (int n = 0; n < Dukes.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Dukes", GTA.World.GetGroundPosition(Dukes[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      dukeslist.Add(cartospawn);
     }
    }
    {
     // The first Vincent point differs in x and z from the other two lot spots, and all three get
     // heading 90.
     GTA.Vector3[] Vincent = new GTA.Vector3[4];

     Vincent[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Vincent[1] = new GTA.Vector3(-1648.704f, 2.9024f, 9.598f);
     Vincent[2] = new GTA.Vector3(-1650.5758f, -0.5065f, 9.4837f);
     Vincent[3] = new GTA.Vector3(-1650.5758f, -3.6065f, 9.4837f);

     for (int n = 0; n < Vincent.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("Vincent", GTA.World.GetGroundPosition(Vincent[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      vincentlist.Add(cartospawn);
     }
    }
    {
     // This block and OtherStallion both fill stalionlist with the stalion model, with headings of
     // 90 and 180.
     GTA.Vector3[] Stallion = new GTA.Vector3[2];

     Stallion[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Stallion[1] = new GTA.Vector3(-1647.3688f, -23.997f, 8.4878f);

     for (int n = 0; n < Stallion.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("stalion", GTA.World.GetGroundPosition(Stallion[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      stalionlist.Add(cartospawn);
     }
    }
    {
     // Two more lot cars plus another far-off entry are appended after the first Stallion block's
     // cars.
     GTA.Vector3[] OtherStallion = new GTA.Vector3[3];

     OtherStallion[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     OtherStallion[1] = new GTA.Vector3(-1655.5117f, -12.5727f, 8.3804f);
     OtherStallion[2] = new GTA.Vector3(-1658.5117f, -13.1727f, 8.3804f);

     for (int n = 0; n < OtherStallion.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("stalion", GTA.World.GetGroundPosition(OtherStallion[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 180f;
      stalionlist.Add(cartospawn);
     }
    }
    {
     // This block and OtherBobcat both fill bobcatlist, with headings of 0 and 180.
     GTA.Vector3[] Bobcat = new GTA.Vector3[2];

     Bobcat[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Bobcat[1] = new GTA.Vector3(-1664.4889f, -7.1625f, 9.4255f);

     for (int n = 0; n < Bobcat.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("bobcat", GTA.World.GetGroundPosition(Bobcat[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 0f;
      bobcatlist.Add(cartospawn);
     }
    }
    {
     // Two more lot cars plus another far-off entry are appended to bobcatlist.
     GTA.Vector3[] OtherBobcat = new GTA.Vector3[3];

     OtherBobcat[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     OtherBobcat[1] = new GTA.Vector3(-1661.5117f, -13.5727f, 8.3804f);
     OtherBobcat[2] = new GTA.Vector3(-1664.5117f, -13.5727f, 8.3804f);

     for (int n = 0; n < OtherBobcat.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("bobcat", GTA.World.GetGroundPosition(OtherBobcat[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 180f;
      bobcatlist.Add(cartospawn);
     }
    }
    {
     // This block and FactionF both fill factionlist, with headings of 180 and 90.
     GTA.Vector3[] Faction = new GTA.Vector3[3];

     Faction[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Faction[1] = new GTA.Vector3(-1664.9114f, -52.9746f, 6.5891f);
     Faction[2] = new GTA.Vector3(-1661.3877f, -47.8527f, 6.489f);

     for (int n = 0; n < Faction.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("faction", GTA.World.GetGroundPosition(Faction[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 180f;
      factionlist.Add(cartospawn);
     }
    }
    {
     // One lot car plus the far-off entry, appended after the Faction block's cars.
     GTA.Vector3[] FactionF = new GTA.Vector3[2];

     FactionF[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     FactionF[1] = new GTA.Vector3(-1663.0546f, -63.4087f, 6.5451f);

     for (int n = 0; n < FactionF.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("faction", GTA.World.GetGroundPosition(FactionF[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 90f;
      factionlist.Add(cartospawn);
     }
    }
    {
     // Three Speedo lot spots, all facing 180.
     GTA.Vector3[] Speedo = new GTA.Vector3[4];

     Speedo[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Speedo[1] = new GTA.Vector3(-1658.2269f, 6.5236f, 9.895f);
     Speedo[2] = new GTA.Vector3(-1655.2269f, 7.5236f, 9.895f);
     Speedo[3] = new GTA.Vector3(-1652.2269f, 7.5236f, 9.895f);

     for (int n = 0; n < Speedo.Length; n++)
     {
      do
      {
       this.Wait(1);
       cartospawn = GTA.World.CreateVehicle("speedo", GTA.World.GetGroundPosition(Speedo[n]));
      } while (!this.Exists(cartospawn));

      cartospawn.Heading = 180f;
      speedolist.Add(cartospawn);
     }
    }
    {
     // Four points: the far-off one and three lot spots, one of them away from the other two.
     GTA.Vector3[] Rancher = new GTA.Vector3[4];

     Rancher[0] = new GTA.Vector3(-10000f, 10000f, 9.68f);
     Rancher[1] = new GTA.Vector3(-1661.2269f, 5.5236f, 9.895f);
     Rancher[2] = new GTA.Vector3(-1674.551f, -11.6783f, 9.403f);
     Rancher[3] = new GTA.Vector3(-1674.551f, -4.6783f, 9.403f);
     {
      // A foreach loop instead of an indexed loop, with the same effect: each point is used once,
      // in array order.
      foreach (GTA.Vector3 n in Rancher)
      {
       do
       {
        this.Wait(1);
        cartospawn = GTA.World.CreateVehicle("rancher", GTA.World.GetGroundPosition(n));
       } while (!this.Exists(cartospawn));

       cartospawn.Heading = 180f;
       rancherlist.Add(cartospawn);
      }
     }
    }
   }
  }
  {
   // Runs once after all blips. It deletes every vehicle within 20 units of the far-off point
   // except the player's current vehicle, which takes out the far car of every block. Their list
   // entries are kept, so they fail Exists in Isincar_Tick.
   foreach (GTA.Vehicle v in GTA.World.GetVehicles(new GTA.Vector3(-10000f, 10000f, 9.68f), 20f))
   {
    if (v != Player.Character.CurrentVehicle)
    {
     v.NoLongerNeeded();
     v.Delete();
    }
   }
  }

 }







 /// <summary>
 /// Releases the car if it still exists and removes its entry. The guard needs an index above 0 and
 /// below Count, so index 0, negative and out-of-range indices leave the list unchanged. Example:
 /// with Count 3, index 2 removes the last entry and index 0 does nothing.
 /// </summary>
 private void RemoveCarFromListemp(ref List<GTA.Vehicle> emporerlist, int index)
 {
  // The parameter name hides the field, but both refer to the same list. The list is changed in
  // place and never reassigned, so passing it by ref has no extra effect.
  if (emporerlist != null && index > 0 && index < emporerlist.Count)
  {
   if (this.Exists(emporerlist[index]))
   {
    emporerlist[index].NoLongerNeeded();
   }
   // RemoveAt shifts later entries down by one. The caller walks backwards, so none of the shifted
   // entries are still waiting to be checked.
   emporerlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule as RemoveCarFromListemp for emporercraplist, called from its loop at $20000. Index 0
 /// stays in the list.
 /// </summary>
 private void RemoveCarFromListempc(ref List<GTA.Vehicle> emporercraplist, int index)
 {
  if (emporercraplist != null && index > 0 && index < emporercraplist.Count)
  {
   if (this.Exists(emporercraplist[index]))
   {
    emporercraplist[index].NoLongerNeeded();
   }
   emporercraplist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for sabrelist. A car the caller has already released is released again here if it
 /// still exists.
 /// </summary>
 private void RemoveCarFromListsab(ref List<GTA.Vehicle> sabrelist, int index)
 {
  if (sabrelist != null && index > 0 && index < sabrelist.Count)
  {
   if (this.Exists(sabrelist[index]))
   {
    sabrelist[index].NoLongerNeeded();
   }
   sabrelist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for sabrecraplist, used by the buy, steal, wanted and wreck branches of its loop.
 /// </summary>
 private void RemoveCarFromListsabc(ref List<GTA.Vehicle> sabrecraplist, int index)
 {
  if (sabrecraplist != null && index > 0 && index < sabrecraplist.Count)
  {
   if (this.Exists(sabrecraplist[index]))
   {
    sabrecraplist[index].NoLongerNeeded();
   }
   sabrecraplist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for vigerolist. An index equal to Count fails the guard and changes nothing.
 /// </summary>
 private void RemoveCarFromListvig(ref List<GTA.Vehicle> vigerolist, int index)
 {
  if (vigerolist != null && index > 0 && index < vigerolist.Count)
  {
   if (this.Exists(vigerolist[index]))
   {
    vigerolist[index].NoLongerNeeded();
   }
   vigerolist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for vigerocraplist. With Count 1, only the far-off entry at index 0 is present, and
 /// no index passes the guard.
 /// </summary>
 private void RemoveCarFromListvigc(ref List<GTA.Vehicle> vigerocraplist, int index)
 {
  if (vigerocraplist != null && index > 0 && index < vigerocraplist.Count)
  {
   if (this.Exists(vigerocraplist[index]))
   {
    vigerocraplist[index].NoLongerNeeded();
   }
   vigerocraplist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for sabregtlist, called with the index of the loop that found the player's car.
 /// </summary>
 private void RemoveCarFromListgt(ref List<GTA.Vehicle> sabregtlist, int index)
 {
  if (sabregtlist != null && index > 0 && index < sabregtlist.Count)
  {
   if (this.Exists(sabregtlist[index]))
   {
    sabregtlist[index].NoLongerNeeded();
   }
   sabregtlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for peyotelist. The entry is dropped even when the vehicle no longer exists; only the
 /// release step depends on Exists.
 /// </summary>
 private void RemoveCarFromListpey(ref List<GTA.Vehicle> peyotelist, int index)
 {
  if (peyotelist != null && index > 0 && index < peyotelist.Count)
  {
   if (this.Exists(peyotelist[index]))
   {
    peyotelist[index].NoLongerNeeded();
   }
   peyotelist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for ingotlist. Its second far-off entry sits at index 3 and would pass the guard, but
 /// Isincar_Tick skips it because that vehicle no longer exists.
 /// </summary>
 private void RemoveCarFromListing(ref List<GTA.Vehicle> ingotlist, int index)
 {
  if (ingotlist != null && index > 0 && index < ingotlist.Count)
  {
   if (this.Exists(ingotlist[index]))
   {
    ingotlist[index].NoLongerNeeded();
   }
   ingotlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for marbellelist, called from the $15000 loop.
 /// </summary>
 private void RemoveCarFromListmar(ref List<GTA.Vehicle> marbellelist, int index)
 {
  if (marbellelist != null && index > 0 && index < marbellelist.Count)
  {
   if (this.Exists(marbellelist[index]))
   {
    marbellelist[index].NoLongerNeeded();
   }
   marbellelist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for willardlist, called from the $18000 loop.
 /// </summary>
 private void RemoveCarFromListwil(ref List<GTA.Vehicle> willardlist, int index)
 {
  if (willardlist != null && index > 0 && index < willardlist.Count)
  {
   if (this.Exists(willardlist[index]))
   {
    willardlist[index].NoLongerNeeded();
   }
   willardlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for buccaneerlist. Removing index i lowers Count by one, which the backward loop in
 /// the caller relies on.
 /// </summary>
 private void RemoveCarFromListbuc(ref List<GTA.Vehicle> buccaneerlist, int index)
 {
  if (buccaneerlist != null && index > 0 && index < buccaneerlist.Count)
  {
   if (this.Exists(buccaneerlist[index]))
   {
    buccaneerlist[index].NoLongerNeeded();
   }
   buccaneerlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for dukeslist, called from the $22000 loop.
 /// </summary>
 private void RemoveCarFromListduk(ref List<GTA.Vehicle> dukeslist, int index)
 {
  if (dukeslist != null && index > 0 && index < dukeslist.Count)
  {
   if (this.Exists(dukeslist[index]))
   {
    dukeslist[index].NoLongerNeeded();
   }
   dukeslist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for factionlist, which holds the cars of two spawn blocks.
 /// </summary>
 private void RemoveCarFromListfac(ref List<GTA.Vehicle> factionlist, int index)
 {
  if (factionlist != null && index > 0 && index < factionlist.Count)
  {
   if (this.Exists(factionlist[index]))
   {
    factionlist[index].NoLongerNeeded();
   }
   factionlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for vincentlist, called from the $20000 loop.
 /// </summary>
 private void RemoveCarFromListvin(ref List<GTA.Vehicle> vincentlist, int index)
 {
  if (vincentlist != null && index > 0 && index < vincentlist.Count)
  {
   if (this.Exists(vincentlist[index]))
   {
    vincentlist[index].NoLongerNeeded();
   }
   vincentlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for stalionlist, which holds the cars of two spawn blocks.
 /// </summary>
 private void RemoveCarFromListsta(ref List<GTA.Vehicle> stalionlist, int index)
 {
  if (stalionlist != null && index > 0 && index < stalionlist.Count)
  {
   if (this.Exists(stalionlist[index]))
   {
    stalionlist[index].NoLongerNeeded();
   }
   stalionlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for speedolist, called from the $20000 loop.
 /// </summary>
 private void RemoveCarFromListspe(ref List<GTA.Vehicle> speedolist, int index)
 {
  if (speedolist != null && index > 0 && index < speedolist.Count)
  {
   if (this.Exists(speedolist[index]))
   {
    speedolist[index].NoLongerNeeded();
   }
   speedolist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for rancherlist, called from the $25000 loop.
 /// </summary>
 private void RemoveCarFromListran(ref List<GTA.Vehicle> rancherlist, int index)
 {
  if (rancherlist != null && index > 0 && index < rancherlist.Count)
  {
   if (this.Exists(rancherlist[index]))
   {
    rancherlist[index].NoLongerNeeded();
   }
   rancherlist.RemoveAt(index);
  }
 }
 /// <summary>
 /// Same rule for bobcatlist, the last list Isincar_Tick walks on each tick.
 /// </summary>
 private void RemoveCarFromListbob(ref List<GTA.Vehicle> bobcatlist, int index)
 {
  if (bobcatlist != null && index > 0 && index < bobcatlist.Count)
  {
   if (this.Exists(bobcatlist[index]))
   {
    bobcatlist[index].NoLongerNeeded();
   }
   bobcatlist.RemoveAt(index);
  }
 }
}
