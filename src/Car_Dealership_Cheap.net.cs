/*
 * Runs a used-car lot at one fixed map spot as a script whose handlers the game host calls on a
 * timer. The constructor puts a garage blip on the map, clears nearby peds and vehicles, fills the
 * lot through spawnalldacars and hooks two tick handlers. Spawn_Tick deletes the stock when the
 * player goes far from the blip and respawns it when they come back, using carsSpawned so each
 * happens only on a change. Isincar_Tick walks vehlist, the stock that spawnalldacars fills, to
 * sell, release or flag a stolen car when the player sits in it. It also raises the wanted level
 * when a listed car is damaged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;

public partial class PoorDealership : Script
{
    /// <summary>
    /// Stock vehicles created by spawnalldacars; each call only appends. Isincar_Tick removes sold
    /// or stolen entries through RemoveCarFromList, while entries for vehicles that Spawn_Tick
    /// deleted stay here and are skipped by Exists checks.
    /// </summary>
    List<Vehicle> vehlist;
    /// <summary>
    /// Dealership blips; the constructor adds exactly one, and every loop over this list uses its
    /// position as the lot centre for clearing and spawning.
    /// </summary>
    List<Blip> bliplist;
    /// <summary>
    /// True while the lot is stocked. Spawn_Tick reads it so stock is deleted once on leaving and
    /// spawned once on returning, not again on every tick.
    /// </summary>
    bool carsSpawned;
    /// <summary>
    /// Set when damage to a listed car raised the wanted level, cleared at the end of a tick in
    /// which the wanted level is 0.
    /// </summary>
    bool wantedForDamage;

    /// <summary>
    /// Order matters here: the blip must be in bliplist before spawnalldacars runs, because that
    /// method only spawns around positions of blips in the list. The ticks are hooked last, after
    /// the stock exists.
    /// </summary>
    public PoorDealership()
    {
        vehlist = new List<Vehicle>();
        wantedForDamage = true;
      // Blip at the lot centre; the same coordinate is used below for clearing and by Dealer for
      // teleporting.
      Blip blip = Blip.AddBlip(new GTA.Vector3(-1672.61f, -21.68f, 9.68f));
        blip.Icon = BlipIcon.Building_Garage;
      blip.Name = "Bayview Motors";
      blip.Display = BlipDisplay.ArrowMapAndLegend;
      // The list is created after the blip but before the Add below, so the blip is its first and
      // only entry.
      bliplist = new List<Blip>();
      // Set to true up front because spawnalldacars is called further down in this constructor, so
      // the first Spawn_Tick sees a stocked lot.
      carsSpawned = true;
      bliplist.Add(blip);
      // Peds within 60 units of the lot centre are removed so that spawned cars do not land on or
      // near them.
      Ped[] peds = World.GetPeds(new GTA.Vector3(-1672.61f, -21.68f, 9.68f), 60f);
      foreach (Ped p in peds)
      {
          // The player's own character is never touched by this clearing.
          if (p != Player.Character)
          {
              // Peds flagged as required for a mission are left alone so that a running mission
              // keeps its characters.
              if (p.isRequiredForMission == false)
              {
                  p.NoLongerNeeded();
                  // NoLongerNeeded releases the script's hold first, then Delete removes the ped
                  // right away instead of waiting for the game to clean it up.
                  p.Delete();
              }
          }
      }
      // Vehicles in the same 60 unit radius are only released, not deleted, so the game may still
      // remove them on its own schedule.
      Vehicle[] vehicles = World.GetVehicles(new GTA.Vector3(-1672.61f, -21.68f, 9.68f), 60f);
      foreach (Vehicle v in vehicles)
      {
          // The player's current vehicle is skipped; when the player is on foot CurrentVehicle
          // gives no match and every nearby vehicle is released.
          if (v != Player.Character.CurrentVehicle)
          {
              v.NoLongerNeeded();
          }
      }
      // Fills the lot and vehlist. This must run before the ticks are hooked, because Isincar_Tick
      // works only on what vehlist already holds.
      spawnalldacars();
      // Registers Dealer for the single Keys value formed by OR-ing these four flags together.
      BindKey(Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control, new KeyPressDelegate(Dealer));
      // Tick interval in milliseconds, so both handlers run about every 10 ms unless a Wait inside
      // them holds the script longer.
      this.Interval = 10;
      // Handlers run in the order added: sale and damage checks first, then the spawn or despawn
      // decision for the same tick.
      this.Tick += new EventHandler(Isincar_Tick);
      this.Tick += new EventHandler(Spawn_Tick);

    }

    /// <summary>
    /// Teleports the player to the lot centre, the same coordinate as the blip, without any
    /// distance or wanted-level check.
    /// </summary>
    void Dealer()
    {
        Player.Character.Position = new Vector3(-1672.61f, -21.68f, 9.68f);
    }

    /// <summary>
    /// Keeps the lot stocked only while the player is near, with a gap between the two thresholds.
    /// Example: at 320 units with carsSpawned true the stock is deleted and the flag is set to
    /// false; moving to 250 does nothing; at 190 the stock is spawned again and the flag is set
    /// back to true. The gap between 200 and 300 keeps the lot from being deleted and respawned on
    /// every tick near one boundary.
    /// </summary>
    void Spawn_Tick(object sender, EventArgs e)
    {
        // Walks blips from last to first; with the single blip this is one pass, and any blip that
        // no longer exists is skipped.
        for (int i = (bliplist.Count - 1); i > -1; i--)
        {
            if (Exists(bliplist[i]) == true)
            {

                // Despawn threshold: at or beyond 300 units from the blip.
                if ((Player.Character.Position.DistanceTo(bliplist[i].Position)) >= 300)
                {
                    // Only the first tick past the threshold clears the lot; later ticks see false
                    // here and skip the area scans.
                    if (carsSpawned == true)
                    {
                        // Nearby non-mission peds are only released here, unlike the constructor,
                        // which also deletes them.
                        Ped[] peds = World.GetPeds(bliplist[i].Position, 60f);
                        foreach (Ped p in peds)
                        {
                            if (p != Player.Character)
                            {
                                if (p.isRequiredForMission == false)
                                {
                                    p.NoLongerNeeded();
                                }
                            }
                        }
                        // Every vehicle within 60 units is deleted, both listed stock and
                        // unrelated cars, except the one the player is driving. A car the player
                        // just bought and drove more than 300 units away is outside this radius.
                        Vehicle[] vehicles = World.GetVehicles(bliplist[i].Position, 60f);
                        foreach (Vehicle v in vehicles)
                        {
                            if (v != Player.Character.CurrentVehicle)
                            {
                                v.NoLongerNeeded();
                                v.Delete();
                            }
                        }
                        // Marks the lot as empty so the respawn branch below can fire once the
                        // player comes back within 200 units.
                        carsSpawned = false;
                    }
                }
                // Respawn threshold: strictly under 200 units. This is checked after the despawn
                // block, and the two can never both fire in one tick.
                if ((Player.Character.Position.DistanceTo(bliplist[i].Position)) < 200)
                {
                    if (carsSpawned == false)
                    {
                        // spawnalldacars yields with Wait between creations, so this tick returns
                        // only after all groups exist; the flag is set only after it returns.
                        spawnalldacars();
                        carsSpawned = true;
                    }
                }
            }
        }






    }


    /// <summary>
    /// Handles the player sitting in or damaging listed stock. The first loop runs the sale prompt,
    /// buy, leave and steal keys, and release when already wanted. The second loop raises the
    /// wanted level to 1 when a listed car was damaged by the player or the player's car. Both
    /// loops run from the last index to the first because RemoveCarFromList removes entries by
    /// index.
    /// </summary>
    void Isincar_Tick(Object sender, EventArgs e)
    {
        // Wanted level sampled at the start of the tick; the branch for a player who is already
        // wanted writes this value back after releasing the car.
        int wanted = Player.WantedLevel;
        // This is the player's current vehicle. When the player is on foot there is no vehicle, so
        // it is only used inside the isInVehicle branch, where it is the listed car at index i.
        Vehicle vehicle = Player.Character.CurrentVehicle;
        Ped ped = Player.Character;
        // Going from the last index down means a RemoveAt at i only shifts entries above i, which
        // this loop has already visited, so no remaining entry is skipped.
        for (int i = (vehlist.Count - 1); i > -1; i--)
        {
            // Entries whose vehicle was deleted, for example by Spawn_Tick or the spawn cleanup,
            // fail here and are passed over without being removed.
            if (Exists(vehlist[i]) == true)
            {

                // Wrecked cars with health 0 or below skip the sale logic and go to the release
                // branch at the bottom.
                if (vehlist[i].Health > 0)
                {
                    // Only the listed car the player is actually inside gets the sale handling;
                    // every other entry does nothing this tick.
                    if (ped.isInVehicle(vehlist[i]) == true)
                    {
                        // Sales, leaving and stealing are offered only with no wanted level. A
                        // player who is already wanted and gets in a listed car goes to the else
                        // branch and simply keeps the car.
                        if (Player.WantedLevel < 1)
                        {
                            // The engine is forced off on every tick while the player sits in the
                            // car unpaid, so it cannot be driven off; the buy and steal branches
                            // turn it back on.
                            vehlist[i].EngineRunning = false;
                            // Each model string maps to a fixed price in this chain: the prompt
                            // shows the price and the money check and deduction use the same
                            // number. Emperor costs 25000.
                            if (vehicle.Model == "emperor")
                            {
                                // DisplayText is called every tick, so the prompt stays up for as
                                // long as the player sits in the car.
                                Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
                                // isKeyPressed reads the current key state on this tick, so
                                // holding E counts on each tick where the car is still handled by
                                // this loop.
                                if (isKeyPressed(Keys.E) == true)
                                {
                                    // Uses >=, so an exact balance buys the car: with 25000 the
                                    // purchase goes through and leaves 0, while with 24999 the
                                    // refusal text is shown and nothing changes.
                                    if (Player.Money >= 25000)
                                    {
                                        // An empty string clears the prompt text from the screen.
                                        Game.DisplayText("");
                                        Player.CanControlCharacter = true;
                                        // Deducts the price. Example: 40000 before buying leaves
                                        // 15000.
                                        Player.Money -= 25000;
                                        // This reads the player's current vehicle again, which
                                        // here is the same car as vehlist[i] because the player is
                                        // inside it.
                                        Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                        // The engine is restarted so the buyer can drive away;
                                        // from now on the engine is no longer forced off for this
                                        // car.
                                        vehlist[i].EngineRunning = true;
                                        // Releases the script's hold on the car so the game
                                        // manages it like any other vehicle.
                                        vehlist[i].NoLongerNeeded();
                                        playercarreplace.NoLongerNeeded();
                                        // Removes the entry at i under the index rule of
                                        // RemoveCarFromList. Once removed, the vehlist.Contains
                                        // checks for F and G below no longer match this vehicle.
                                        RemoveCarFromList(ref vehlist, i);
                                    }
                                    else
                                    {
                                        // Refusal text; no money moves and the car stays in the
                                        // list, so the prompt comes back on the next tick.
                                        Game.DisplayText("Not enough money, Don't waste out time bum");
                                    }
                                }
                            }
                            else
                            {
                                // Emperor2 price is 20000, on the same buy path as above.
                                if (vehicle.Model == "emperor2")
                                {
                                    // The prompt text and the deduction use the same figure,
                                    // 20000.
                                    Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
                                    if (isKeyPressed(Keys.E) == true)
                                    {
                                        // Example: 20000 or more buys, so 25000 would leave 5000.
                                        if (Player.Money >= 20000)
                                        {
                                            Game.DisplayText("");
                                            Player.CanControlCharacter = true;
                                            Player.Money -= 20000;
                                            Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                            vehlist[i].EngineRunning = true;
                                            vehlist[i].NoLongerNeeded();
                                            playercarreplace.NoLongerNeeded();
                                            RemoveCarFromList(ref vehlist, i);
                                        }
                                        else
                                        {
                                            Game.DisplayText("Not enough money, Don't waste out time bum");
                                        }
                                    }
                                }
                                else
                                {
                                    // Sabre price is 20000.
                                    if (vehicle.Model == "sabre")
                                    {
                                        Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
                                        if (isKeyPressed(Keys.E) == true)
                                        {
                                            // Example: 21000 buys and leaves 1000.
                                            if (Player.Money >= 20000)
                                            {
                                                Game.DisplayText("");
                                                Player.CanControlCharacter = true;
                                                Player.Money -= 20000;
                                                Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                vehlist[i].EngineRunning = true;
                                                vehlist[i].NoLongerNeeded();
                                                playercarreplace.NoLongerNeeded();
                                                RemoveCarFromList(ref vehlist, i);
                                            }
                                            else
                                            {
                                                Game.DisplayText("Not enough money, Don't waste out time bum");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Sabre2 price is 15000.
                                        if (vehicle.Model == "sabre2")
                                        {
                                            Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $15000");
                                            if (isKeyPressed(Keys.E) == true)
                                            {
                                                // Example: 15000 buys and leaves 0.
                                                if (Player.Money >= 15000)
                                                {
                                                    Game.DisplayText("");
                                                    Player.CanControlCharacter = true;
                                                    Player.Money -= 15000;
                                                    Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                    vehlist[i].EngineRunning = true;
                                                    vehlist[i].NoLongerNeeded();
                                                    playercarreplace.NoLongerNeeded();
                                                    RemoveCarFromList(ref vehlist, i);
                                                }
                                                else
                                                {
                                                    Game.DisplayText("Not enough money, Don't waste out time bum");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Vigero price is 18000.
                                            if (vehicle.Model == "vigero")
                                            {
                                                Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
                                                if (isKeyPressed(Keys.E) == true)
                                                {
                                                    // Example: 17999 is refused, 18000 buys and leaves
                                                    // 0.
                                                    if (Player.Money >= 18000)
                                                    {
                                                        Game.DisplayText("");
                                                        Player.CanControlCharacter = true;
                                                        Player.Money -= 18000;
                                                        Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                        vehlist[i].EngineRunning = true;
                                                        vehlist[i].NoLongerNeeded();
                                                        playercarreplace.NoLongerNeeded();
                                                        RemoveCarFromList(ref vehlist, i);
                                                    }
                                                    else
                                                    {
                                                        Game.DisplayText("Not enough money, Don't waste out time bum");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Vigero2 price is 9000, the lowest figure in this
                                                // chain.
                                                if (vehicle.Model == "vigero2")
                                                {
                                                    Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $9000");
                                                    if (isKeyPressed(Keys.E) == true)
                                                    {
                                                        // Example: 10000 buys and leaves 1000.
                                                        if (Player.Money >= 9000)
                                                        {
                                                            Game.DisplayText("");
                                                            Player.CanControlCharacter = true;
                                                            Player.Money -= 9000;
                                                            Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                            vehlist[i].EngineRunning = true;
                                                            vehlist[i].NoLongerNeeded();
                                                            playercarreplace.NoLongerNeeded();
                                                            RemoveCarFromList(ref vehlist, i);
                                                        }
                                                        else
                                                        {
                                                            Game.DisplayText("Not enough money, Don't waste out time bum");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // SabreGT price is 25000; the match here uses the
                                                    // lowercase string "sabregt".
                                                    if (vehicle.Model == "sabregt")
                                                    {
                                                        Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
                                                        if (isKeyPressed(Keys.E) == true)
                                                        {
                                                            // Example: 30000 buys and leaves 5000.
                                                            if (Player.Money >= 25000)
                                                            {
                                                                Game.DisplayText("");
                                                                Player.CanControlCharacter = true;
                                                                Player.Money -= 25000;
                                                                Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                vehlist[i].EngineRunning = true;
                                                                vehlist[i].NoLongerNeeded();
                                                                playercarreplace.NoLongerNeeded();
                                                                RemoveCarFromList(ref vehlist, i);
                                                            }
                                                            else
                                                            {
                                                                Game.DisplayText("Not enough money, Don't waste out time bum");
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Peyote price is 25000.
                                                        if (vehicle.Model == "peyote")
                                                        {
                                                            Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
                                                            if (isKeyPressed(Keys.E) == true)
                                                            {
                                                                if (Player.Money >= 25000)
                                                                {
                                                                    Game.DisplayText("");
                                                                    Player.CanControlCharacter = true;
                                                                    Player.Money -= 25000;
                                                                    Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                    vehlist[i].EngineRunning = true;
                                                                    vehlist[i].NoLongerNeeded();
                                                                    playercarreplace.NoLongerNeeded();
                                                                    RemoveCarFromList(ref vehlist, i);
                                                                }
                                                                else
                                                                {
                                                                    Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Ingot price is 10000; this comparison string is
                                                            // capitalised, unlike most others in the chain.
                                                            if (vehicle.Model == "Ingot")
                                                            {
                                                                Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $10000");
                                                                if (isKeyPressed(Keys.E) == true)
                                                                {
                                                                    // Example: 12500 buys and leaves 2500.
                                                                    if (Player.Money >= 10000)
                                                                    {
                                                                        Game.DisplayText("");
                                                                        Player.CanControlCharacter = true;
                                                                        Player.Money -= 10000;
                                                                        Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                        vehlist[i].EngineRunning = true;
                                                                        vehlist[i].NoLongerNeeded();
                                                                        playercarreplace.NoLongerNeeded();
                                                                        RemoveCarFromList(ref vehlist, i);
                                                                    }
                                                                    else
                                                                    {
                                                                        Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Marbella price is 15000.
                                                                if (vehicle.Model == "marbella")
                                                                {
                                                                    Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $15000");
                                                                    if (isKeyPressed(Keys.E) == true)
                                                                    {
                                                                        if (Player.Money >= 15000)
                                                                        {
                                                                            Game.DisplayText("");
                                                                            Player.CanControlCharacter = true;
                                                                            Player.Money -= 15000;
                                                                            Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                            vehlist[i].EngineRunning = true;
                                                                            vehlist[i].NoLongerNeeded();
                                                                            playercarreplace.NoLongerNeeded();
                                                                            RemoveCarFromList(ref vehlist, i);
                                                                        }
                                                                        else
                                                                        {
                                                                            Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Willard price is 18000.
                                                                    if (vehicle.Model == "willard")
                                                                    {
                                                                        Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
                                                                        if (isKeyPressed(Keys.E) == true)
                                                                        {
                                                                            if (Player.Money >= 18000)
                                                                            {
                                                                                Game.DisplayText("");
                                                                                Player.CanControlCharacter = true;
                                                                                Player.Money -= 18000;
                                                                                Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                vehlist[i].EngineRunning = true;
                                                                                vehlist[i].NoLongerNeeded();
                                                                                playercarreplace.NoLongerNeeded();
                                                                                RemoveCarFromList(ref vehlist, i);
                                                                            }
                                                                            else
                                                                            {
                                                                                Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Buccaneer price is 18000.
                                                                        if (vehicle.Model == "buccaneer")
                                                                        {
                                                                            Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
                                                                            if (isKeyPressed(Keys.E) == true)
                                                                            {
                                                                                if (Player.Money >= 18000)
                                                                                {
                                                                                    Game.DisplayText("");
                                                                                    Player.CanControlCharacter = true;
                                                                                    Player.Money -= 18000;
                                                                                    Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                    vehlist[i].EngineRunning = true;
                                                                                    vehlist[i].NoLongerNeeded();
                                                                                    playercarreplace.NoLongerNeeded();
                                                                                    RemoveCarFromList(ref vehlist, i);
                                                                                }
                                                                                else
                                                                                {
                                                                                    Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Dukes price is 22000.
                                                                            if (vehicle.Model == "dukes")
                                                                            {
                                                                                Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $22000");
                                                                                if (isKeyPressed(Keys.E) == true)
                                                                                {
                                                                                    // Example: 22000 buys and leaves 0, while 21999 is
                                                                                    // refused.
                                                                                    if (Player.Money >= 22000)
                                                                                    {
                                                                                        Game.DisplayText("");
                                                                                        Player.CanControlCharacter = true;
                                                                                        Player.Money -= 22000;
                                                                                        Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                        vehlist[i].EngineRunning = true;
                                                                                        vehlist[i].NoLongerNeeded();
                                                                                        playercarreplace.NoLongerNeeded();
                                                                                        RemoveCarFromList(ref vehlist, i);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                    }
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // Faction price is 18000.
                                                                                if (vehicle.Model == "faction")
                                                                                {
                                                                                    Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $18000");
                                                                                    if (isKeyPressed(Keys.E) == true)
                                                                                    {
                                                                                        if (Player.Money >= 18000)
                                                                                        {
                                                                                            Game.DisplayText("");
                                                                                            Player.CanControlCharacter = true;
                                                                                            Player.Money -= 18000;
                                                                                            Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                            vehlist[i].EngineRunning = true;
                                                                                            vehlist[i].NoLongerNeeded();
                                                                                            playercarreplace.NoLongerNeeded();
                                                                                            RemoveCarFromList(ref vehlist, i);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                        }
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Vincent price is 20000.
                                                                                    if (vehicle.Model == "vincent")
                                                                                    {
                                                                                        Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
                                                                                        if (isKeyPressed(Keys.E) == true)
                                                                                        {
                                                                                            if (Player.Money >= 20000)
                                                                                            {
                                                                                                Game.DisplayText("");
                                                                                                Player.CanControlCharacter = true;
                                                                                                Player.Money -= 20000;
                                                                                                Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                                vehlist[i].EngineRunning = true;
                                                                                                vehlist[i].NoLongerNeeded();
                                                                                                playercarreplace.NoLongerNeeded();
                                                                                                RemoveCarFromList(ref vehlist, i);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Stalion price is 22000.
                                                                                        if (vehicle.Model == "stalion")
                                                                                        {
                                                                                            Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $22000");
                                                                                            if (isKeyPressed(Keys.E) == true)
                                                                                            {
                                                                                                if (Player.Money >= 22000)
                                                                                                {
                                                                                                    Game.DisplayText("");
                                                                                                    Player.CanControlCharacter = true;
                                                                                                    Player.Money -= 22000;
                                                                                                    Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                                    vehlist[i].EngineRunning = true;
                                                                                                    vehlist[i].NoLongerNeeded();
                                                                                                    playercarreplace.NoLongerNeeded();
                                                                                                    RemoveCarFromList(ref vehlist, i);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Speedo price is 20000; this comparison string is
                                                                                            // also capitalised.
                                                                                            if (vehicle.Model == "Speedo")
                                                                                            {
                                                                                                Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $20000");
                                                                                                if (isKeyPressed(Keys.E) == true)
                                                                                                {
                                                                                                    if (Player.Money >= 20000)
                                                                                                    {
                                                                                                        Game.DisplayText("");
                                                                                                        Player.CanControlCharacter = true;
                                                                                                        Player.Money -= 20000;
                                                                                                        Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                                        vehlist[i].EngineRunning = true;
                                                                                                        vehlist[i].NoLongerNeeded();
                                                                                                        playercarreplace.NoLongerNeeded();
                                                                                                        RemoveCarFromList(ref vehlist, i);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Rancher price is 25000.
                                                                                                if (vehicle.Model == "rancher")
                                                                                                {
                                                                                                    Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
                                                                                                    if (isKeyPressed(Keys.E) == true)
                                                                                                    {
                                                                                                        if (Player.Money >= 25000)
                                                                                                        {
                                                                                                            Game.DisplayText("");
                                                                                                            Player.CanControlCharacter = true;
                                                                                                            Player.Money -= 25000;
                                                                                                            Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                                            vehlist[i].EngineRunning = true;
                                                                                                            vehlist[i].NoLongerNeeded();
                                                                                                            playercarreplace.NoLongerNeeded();
                                                                                                            RemoveCarFromList(ref vehlist, i);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Bobcat price is 25000. This last test has no else,
                                                                                                    // so a listed car whose model matches none of these
                                                                                                    // strings shows no prompt and cannot be bought here,
                                                                                                    // though its engine is still forced off.
                                                                                                    if (vehicle.Model == "bobcat")
                                                                                                    {
                                                                                                        Game.DisplayText("Press E to buy car, Press F to Leave, Press G to Steal, Cost: $25000");
                                                                                                        if (isKeyPressed(Keys.E) == true)
                                                                                                        {
                                                                                                            if (Player.Money >= 25000)
                                                                                                            {
                                                                                                                Game.DisplayText("");
                                                                                                                Player.CanControlCharacter = true;
                                                                                                                Player.Money -= 25000;
                                                                                                                Vehicle playercarreplace = Player.Character.CurrentVehicle;
                                                                                                                vehlist[i].EngineRunning = true;
                                                                                                                vehlist[i].NoLongerNeeded();
                                                                                                                playercarreplace.NoLongerNeeded();
                                                                                                                RemoveCarFromList(ref vehlist, i);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                Game.DisplayText("Not enough money, Don't waste out time bum");
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Leave key. The Contains check means this only acts while the car the
                            // player sits in is still listed, so it does not fire after a purchase
                            // has removed that car in the same tick.
                            if (isKeyPressed(Keys.F) == true && vehlist.Contains(vehicle))
                            {
                                Player.CanControlCharacter = true;
                                // Hands the exit to the character's task system; the engine is
                                // switched off right after so the car stays parked.
                                ped.Task.LeaveVehicle();
                                Game.DisplayText("");
                                vehlist[i].EngineRunning = false;
                                // Wait pauses this whole script for 3 seconds, so neither tick
                                // handler runs during that time. This gives the exit animation
                                // time to play.
                                Wait(3000);
                                Player.CanControlCharacter = true;
                            }
                            // Steal key, checked after the leave key. If both are held and the car
                            // is still listed, the leave branch runs first, and this branch runs
                            // after its 3 second pause.
                            if (isKeyPressed(Keys.G) == true && vehlist.Contains(vehicle))
                            {
                                Player.CanControlCharacter = true;
                                // The engine is turned on and the car is dropped from the stock,
                                // so later ticks no longer force the engine off or show the prompt
                                // for it.
                                vehlist[i].EngineRunning = true;
                                RemoveCarFromList(ref vehlist, i);
                                Game.DisplayText("");
                                Wait(3000);
                                // The wanted level of 2 is set only after the 3 second wait, which
                                // gives the player a short head start before police attention
                                // begins.
                                Player.WantedLevel = 2;
                            }
                        }
                        else
                        {
                            // Reached when the player sits in a live listed car while already
                            // wanted: the car is released from the stock with its engine running
                            // and no payment.
                            vehlist[i].EngineRunning = true;
                            RemoveCarFromList(ref vehlist, i);
                            // Writes back the wanted level sampled at the start of the tick, so
                            // this branch itself never changes the player's wanted level.
                            Player.WantedLevel = wanted;
                        }
                    }
                }
                else
                {
                    // Wrecked stock is released to the game but stays in vehlist; later ticks
                    // still reach this branch for it while it exists.
                    vehlist[i].NoLongerNeeded();
                }






            }
        }
        // Read once for the damage loop: null on foot, otherwise the vehicle used as the damage
        // source in the native check below.
        Vehicle playercar = Player.Character.CurrentVehicle;
        // Second pass over the stock after any removals above, again from the last index to the
        // first.
        for (int i = (vehlist.Count - 1); i > -1; i--)
        {
            if (Exists(vehlist[i]) == true)
            {
                // Checked per entry, so once one damaged car sets the wanted level to 1, every
                // later entry in this pass is skipped.
                if (Player.WantedLevel == 0)
                {
                    // Picks which native damage query applies: damage by the player's car when the
                    // player is in a vehicle, damage by the player's character when on foot.
                    if (ped.isInVehicle() == true)
                    {
                        // Native query on whether the listed car was damaged by playercar; the
                        // name is passed as a string to Function.Call.
                        if (Function.Call<bool>("Has_Car_Been_Damaged_By_Car", vehlist[i], playercar) == true)
                        {
                            // The wanted level is raised only if the player is under 80 units from
                            // the damaged car.
                            if (Player.Character.Position.DistanceTo(vehlist[i].Position) < 80)
                            {
                                // Wait holds the script for half a second before the wanted level
                                // is set, so both ticks pause during that time.
                                Wait(500);
                                Player.WantedLevel = 1;
                                wantedForDamage = true;
                            }
                        }
                    }
                    else
                    {
                        // On-foot variant: asks whether the listed car was damaged by the player's
                        // character.
                        if (Function.Call<bool>("Has_Car_Been_Damaged_By_Char", vehlist[i], ped) == true)
                        {
                            if (Player.Character.Position.DistanceTo(vehlist[i].Position) < 80)
                            {
                                Wait(500);
                                Player.WantedLevel = 1;
                                wantedForDamage = true;
                            }
                        }
                    }
                }
            }
        }

        // Clears the damage flag once the wanted level is back to 0, so it is set only during the
        // time a damage-triggered wanted level lasts.
        if (Player.WantedLevel == 0 &&wantedForDamage == true)
        {
            wantedForDamage = false;
        }
    }

    /// <summary>
    /// Stocks the lot around each live blip and appends every created car to vehlist. Each model
    /// group lists spawn points, creates one car per point with a retry loop and a fixed heading,
    /// then adds it to vehlist. The first point of every group is the same far coordinate, and the
    /// sweep at the end deletes whatever sits there, so only the points near the lot stay stocked.
    /// This method never clears vehlist; entries from earlier calls stay in it.
    /// </summary>
    void spawnalldacars()
    {
        Vehicle vehicle;
        // Backward loop over blips; with the single blip the whole stock is built once per call.
        for (int i = (bliplist.Count - 1); i > -1; i--)
        {
            if (Exists(bliplist[i]) == true)
            {
                {
                    // Peds near the lot are released, not deleted, before spawning; mission peds
                    // and the player are skipped.
                    Ped[] peds = World.GetPeds(bliplist[i].Position, 60f);
                    foreach (Ped p in peds)
                    {
                        if (p != Player.Character)
                        {
                            if (p.isRequiredForMission == false)
                            {
                                p.NoLongerNeeded();
                            }
                        }
                    }
                    // Nearby vehicles other than the player's current one are released, leaving
                    // cleanup to the game.
                    Vehicle[] vehicles = World.GetVehicles(bliplist[i].Position, 60f);
                    foreach (Vehicle v in vehicles)
                    {
                        if (v != Player.Character.CurrentVehicle)
                        {
                            v.NoLongerNeeded();
                        }
                    }






                    // The first point of every group is (-10000, 10000, 9.68); cars made there are
                    // deleted by the sweep after all groups, so each Emperor group keeps the two
                    // lot points.
                    Vector3[] spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1691.5447f, -30.0773f, 8.8957f),
                new Vector3(-1691.5447f,  -33.3273f, 8.8957f)
			};

                    // Every index from 0 up to Length - 1 is used, so the far point is spawned as
                    // well as the lot points.
                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        // Tries again until the created vehicle exists; with no upper limit, this
                        // loop keeps yielding until creation works.
                        do
                        {
                            // Wait(1) yields to the game before each attempt, which lets creation
                            // and model loading progress between attempts.
                            Wait(1);
                            // GetGroundPosition moves the point onto the ground surface, so the
                            // stored heights only need to be close.
                            vehicle = World.CreateVehicle("Emperor", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        // Heading in degrees; 270 lines this row up with the others facing the
                        // same way.
                        vehicle.Heading = 270;
                        // The car joins the stock here, even when it was made at the far point and
                        // is about to be deleted.
                        vehlist.Add(vehicle);

                    }


                    // Emperor2 group: two lot points continuing the same row along the y axis,
                    // heading 270.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1691.5447f, -36.5273f, 8.8957f),
                new Vector3(-1691.5447f,  -39.6273f, 8.8957f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Emperor2", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 270;
                        vehlist.Add(vehicle);

                    }

                    // Sabre group: two lot points with x shifted slightly to -1691.9447.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1691.9447f, -42.8273f, 8.8957f),
                new Vector3(-1691.9447f,  -46.0273f, 8.8957f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("sabre", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 270;
                        vehlist.Add(vehicle);

                    }

                    // Sabre2 group: two lot points further down the same row.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1691.9447f, -49.3273f, 8.8957f),
                new Vector3(-1691.9447f,  -52.5073f, 8.8957f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("sabre2", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 270;
                        vehlist.Add(vehicle);

                    }

                    // Vigero group: two lot points in the same row.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1691.9447f, -55.6273f, 8.8957f),
                new Vector3(-1691.9447f,  -58.7273f, 8.8957f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Vigero", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 270;
                        vehlist.Add(vehicle);

                    }

                    // Vigero2 group: the last two points of the 270 degree row.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1691.9447f, -62.0273f, 8.8957f),
                new Vector3(-1691.9447f,  -65.3273f, 8.8957f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Vigero2", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 270;
                        vehlist.Add(vehicle);

                    }


                    // Peyote group: three lot points 3 units apart along x at a fixed y, parked at
                    // heading 0 unlike the row above.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1655.5117f, -30.4727f  , 8.3804f),
                new Vector3(-1658.5117f,  -30.4727f, 8.3804f),
                 new Vector3(-1661.5117f, -30.4727f , 8.3804f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Peyote", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 0;
                        vehlist.Add(vehicle);

                    }

                    // SabreGT group: two points 3 units apart along y, heading 90.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1646.219f, -45.3306f , 6.5852f),
                new Vector3(-1646.219f, -48.3306f , 6.5852f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("SabreGT", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // Ingot group: two points on the x = -1670.099 row, heading 90.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1670.099f, -27.9026f   , 8.2287f),
                new Vector3(-1670.099f,  -30.9026f, 8.2287f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Ingot", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // One more Ingot placed at the end of the Peyote line, with the same heading
                    // of 0 as that line.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1664.5117f, -30.4727f  , 8.3804f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Ingot", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 0;
                        vehlist.Add(vehicle);

                    }


                    // Marbella group: three points continuing the x = -1670.099 row at 3 unit
                    // steps.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1670.099f, -33.9026f , 8.2287f),
                new Vector3(-1670.099f, -36.9026f, 8.2287f),
                new Vector3(-1670.099f, -39.9026f, 8.2287f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("marbella", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // Willard group: next three points of the same row.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1670.099f, -42.9026f , 8.2287f),
                new Vector3(-1670.099f, -45.9026f, 8.2287f),
                new Vector3(-1670.099f, -48.9026f, 8.2287f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Willard", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // Buccaneer group: two points finish that row, and the third point is a
                    // separate spot near (-1663, -66), still at heading 90.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                new Vector3(-1670.099f, -51.9026f , 8.2287f),
                new Vector3(-1670.099f, -54.9026f, 8.2287f),
                new Vector3(-1663.0546f, -66.4087f, 6.5451f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Buccaneer", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }


                    // Dukes group: three points 3 units apart along y at x = -1647.1702.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1647.1702f, -16.278f, 8.8037f),
                new Vector3(-1647.1702f ,-13.278f , 8.8037f),
                new Vector3(-1647.1702f , -10.278f, 8.8037f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Dukes", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // Vincent group: one point and then two points 3.1 units apart, all at heading
                    // 90.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1648.704f, 2.9024f , 9.598f),
                new Vector3(-1650.5758f , -0.5065f , 9.4837f),
                new Vector3(-1650.5758f, -3.6065f, 9.4837f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("Vincent", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // A single Stalion at heading 90.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1647.3688f, -23.997f, 8.4878f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("stalion", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 90;
                        vehlist.Add(vehicle);

                    }

                    // Two more Stalions at heading 180; same model as the group above but a
                    // different row and facing.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1655.5117f, -12.5727f, 8.3804f),
                new Vector3(-1658.5117f , -13.1727f , 8.3804f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("stalion", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 180;
                        vehlist.Add(vehicle);

                    }

                    // A single Bobcat at heading 0.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1664.4889f, -7.1625f , 9.4255f)
			};

                    for (int z = 0; z < spawnPoints.Length; ++z)
                    {
                        do
                        {
                            Wait(1);
                            vehicle = World.CreateVehicle("bobcat", World.GetGroundPosition(spawnPoints[z]));
                        }
                        while (!Exists(vehicle));
                        vehicle.Heading = 0;
                        vehlist.Add(vehicle);

                    }

                    // Two more Bobcats at heading 180; this group and the ones that follow sit
                    // inside an extra brace block, which changes only scope, not behaviour.
                    spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1661.5117f, -13.5727f, 8.3804f),
                 new Vector3(-1664.5117f, -13.5727f, 8.3804f)
			};
                    {

                        for (int z = 0; z < spawnPoints.Length; ++z)
                        {
                            do
                            {
                                Wait(1);
                                vehicle = World.CreateVehicle("bobcat", World.GetGroundPosition(spawnPoints[z]));
                            }
                            while (!Exists(vehicle));
                            vehicle.Heading = 180;
                            vehlist.Add(vehicle);

                        }

                        // Faction group: two points near the lower part of the lot, heading 180.
                        spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1664.9114f, -52.9746f, 6.5891f),
                new Vector3(-1661.3877f , -47.8527f , 6.489f)

			};

                        for (int z = 0; z < spawnPoints.Length; ++z)
                        {
                            do
                            {
                                Wait(1);
                                vehicle = World.CreateVehicle("faction", World.GetGroundPosition(spawnPoints[z]));
                            }
                            while (!Exists(vehicle));
                            vehicle.Heading = 180;
                            vehlist.Add(vehicle);

                        }

                        // One more Faction at heading 90, 3 units from the lone Buccaneer point.
                        spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1663.0546f, -63.4087f, 6.5451f)

			};

                        for (int z = 0; z < spawnPoints.Length; ++z)
                        {
                            do
                            {
                                Wait(1);
                                vehicle = World.CreateVehicle("faction", World.GetGroundPosition(spawnPoints[z]));
                            }
                            while (!Exists(vehicle));
                            vehicle.Heading = 90;
                            vehlist.Add(vehicle);

                        }

                        // Speedo group: three points near the north edge, heading 180.
                        spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1658.2269f, 6.5236f, 9.895f),
                new Vector3(-1655.2269f , 7.5236f , 9.895f),
                new Vector3(-1652.2269f, 7.5236f, 9.895f)

			};

                        for (int z = 0; z < spawnPoints.Length; ++z)
                        {
                            do
                            {
                                Wait(1);
                                vehicle = World.CreateVehicle("speedo", World.GetGroundPosition(spawnPoints[z]));
                            }
                            while (!Exists(vehicle));
                            vehicle.Heading = 180;
                            vehlist.Add(vehicle);

                        }

                        // Rancher group: three points, one near the Speedos and two at x =
                        // -1674.551, heading 180.
                        spawnPoints = new Vector3[]{
                new Vector3(-10000f, 10000f, 9.68f),
                 new Vector3(-1661.2269f, 5.5236f, 9.895f),
                 new Vector3(-1674.551f, -11.6783f, 9.403f),
                new Vector3(-1674.551f , -4.6783f , 9.403f)
			};

                        for (int z = 0; z < spawnPoints.Length; ++z)
                        {
                            do
                            {
                                Wait(1);
                                vehicle = World.CreateVehicle("rancher", World.GetGroundPosition(spawnPoints[z]));
                            }
                            while (!Exists(vehicle));
                            vehicle.Heading = 180;
                            vehlist.Add(vehicle);

                        }
                    }
                }
            }
        }
        // Deletes the cars that each group put at the far point. With all of them at that one
        // coordinate, the 20 unit radius reaches all of them, and their vehlist entries then fail
        // Exists checks.
        foreach (Vehicle v in World.GetVehicles(new GTA.Vector3(-10000, 10000f, 9.68f), 20f))
        {
            // The player's current vehicle is kept, even if it is at the far point.
            if (v != Player.Character.CurrentVehicle)
            {
                v.NoLongerNeeded();
                v.Delete();
            }
        }

    }

    /// <summary>
    /// Drops the entry at index from the given list after releasing its vehicle. The ref parameter
    /// has the same name as the field, so inside this method vehlist means the argument. Only
    /// indexes from 1 to Count - 1 are acted on: for a list of 3, index 2 removes the last entry,
    /// while index 0 or 3 leaves the list unchanged.
    /// </summary>
    void RemoveCarFromList(ref List<Vehicle> vehlist, int index)
    {
        if (vehlist != null && index > 0 && index < vehlist.Count)
        {
            // The release is only attempted when the vehicle still exists, but the entry is
            // removed either way.
            if (Exists(vehlist[index]) == true) { vehlist[index].NoLongerNeeded(); }
            // RemoveAt shifts later entries down by one; callers walk from high index to low so
            // that this shift never moves an entry they have yet to visit.
            vehlist.RemoveAt(index);
        }
    }
}
