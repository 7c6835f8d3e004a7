/*
 * Runs each dealership script assembly in the world Hook keeps and checks what it does to the
 * player, the lot and the text shown, from loading through buying, leaving, stealing, damage and
 * moving away. That world is static, so every test begins with Hook.NewWorld and loads its script
 * again. The assembly attribute keeps test collections from running at the same time and resetting
 * each other's world. Helpers chain the common steps: AtDealership loads a script and presses
 * Control+1, and SitIn then seats the player in the nearest car of a model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GTA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// File names of the two assemblies under test; Load looks for them in the test run's base
    /// directory, so they must be copied there.
    /// </summary>
    const string Cheap = "Car_Dealership_Cheap.net.dll";
    const string Lists = "CarDealerShip.net.dll";
    /// <summary>
    /// Both scripts put their blip here and send the player here on Control+1, as the tests below
    /// check; Away measures distances from it along X.
    /// </summary>
    static readonly Vector3 Dealership = new Vector3(-1672.61f, -21.68f, 9.68f);

    /// <summary>
    /// Each entry is model, heading and X Y Z of one car the scripts stock; the fifty entries also
    /// give the expected count of lot vehicles.
    /// </summary>
    static readonly string[] Lot = new string[]
    {
        "Emperor 270 -1691.5447 -30.0773 8.8957",
        "Emperor 270 -1691.5447 -33.3273 8.8957",
        "Emperor2 270 -1691.5447 -36.5273 8.8957",
        "Emperor2 270 -1691.5447 -39.6273 8.8957",
        "sabre 270 -1691.9447 -42.8273 8.8957",
        "sabre 270 -1691.9447 -46.0273 8.8957",
        "sabre2 270 -1691.9447 -49.3273 8.8957",
        "sabre2 270 -1691.9447 -52.5073 8.8957",
        "Vigero 270 -1691.9447 -55.6273 8.8957",
        "Vigero 270 -1691.9447 -58.7273 8.8957",
        "Vigero2 270 -1691.9447 -62.0273 8.8957",
        "Vigero2 270 -1691.9447 -65.3273 8.8957",
        "Peyote 0 -1655.5117 -30.4727 8.3804",
        "Peyote 0 -1658.5117 -30.4727 8.3804",
        "Peyote 0 -1661.5117 -30.4727 8.3804",
        "SabreGT 90 -1646.219 -45.3306 6.5852",
        "SabreGT 90 -1646.219 -48.3306 6.5852",
        "Ingot 90 -1670.099 -27.9026 8.2287",
        "Ingot 90 -1670.099 -30.9026 8.2287",
        "Ingot 0 -1664.5117 -30.4727 8.3804",
        "marbella 90 -1670.099 -33.9026 8.2287",
        "marbella 90 -1670.099 -36.9026 8.2287",
        "marbella 90 -1670.099 -39.9026 8.2287",
        "Willard 90 -1670.099 -42.9026 8.2287",
        "Willard 90 -1670.099 -45.9026 8.2287",
        "Willard 90 -1670.099 -48.9026 8.2287",
        "Buccaneer 90 -1670.099 -51.9026 8.2287",
        "Buccaneer 90 -1670.099 -54.9026 8.2287",
        "Buccaneer 90 -1663.0546 -66.4087 6.5451",
        "Dukes 90 -1647.1702 -16.278 8.8037",
        "Dukes 90 -1647.1702 -13.278 8.8037",
        "Dukes 90 -1647.1702 -10.278 8.8037",
        "Vincent 90 -1648.704 2.9024 9.598",
        "Vincent 90 -1650.5758 -0.5065 9.4837",
        "Vincent 90 -1650.5758 -3.6065 9.4837",
        "stalion 90 -1647.3688 -23.997 8.4878",
        "stalion 180 -1655.5117 -12.5727 8.3804",
        "stalion 180 -1658.5117 -13.1727 8.3804",
        "bobcat 0 -1664.4889 -7.1625 9.4255",
        "bobcat 180 -1661.5117 -13.5727 8.3804",
        "bobcat 180 -1664.5117 -13.5727 8.3804",
        "faction 180 -1664.9114 -52.9746 6.5891",
        "faction 180 -1661.3877 -47.8527 6.489",
        "faction 90 -1663.0546 -63.4087 6.5451",
        "speedo 180 -1658.2269 6.5236 9.895",
        "speedo 180 -1655.2269 7.5236 9.895",
        "speedo 180 -1652.2269 7.5236 9.895",
        "rancher 180 -1661.2269 5.5236 9.895",
        "rancher 180 -1674.551 -11.6783 9.403",
        "rancher 180 -1674.551 -4.6783 9.403",
    };

    /// <summary>
    /// Crosses both assemblies with all 19 model prices, so the MemberData theory runs 38 cases of
    /// (script, model, price).
    /// </summary>
    public static IEnumerable<object[]> Prices()
    {
        string[] prices = new string[]
        {
            "Emperor 25000", "Emperor2 20000", "sabre 20000", "sabre2 15000", "Vigero 18000", "Vigero2 9000",
            "SabreGT 25000", "Peyote 25000", "Ingot 10000", "marbella 15000", "Willard 18000", "Buccaneer 18000",
            "Dukes 22000", "faction 18000", "Vincent 20000", "stalion 22000", "speedo 20000", "rancher 25000", "bobcat 25000"
        };
        foreach (string script in new string[] { Cheap, Lists })
        {
            foreach (string price in prices)
            {
                string[] words = price.Split(' ');
                yield return new object[] { script, words[0], int.Parse(words[1]) };
            }
        }
    }

    static void Load(string script)
    {
        Hook.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, script));
    }

    /// <summary>
    /// The load already stocks the lot, so Hook.Nearest finds lot cars right after this.
    /// </summary>
    static void AtDealership(string script)
    {
        Hook.NewWorld();
        Load(script);
        Hook.Press(Keys.Control | Keys.D1);
    }

    static Vehicle SitIn(string script, string model)
    {
        AtDealership(script);
        Vehicle car = Hook.Nearest(model);
        Hook.Enter(car);
        return car;
    }

    /// <summary>
    /// Only X changes, so Away(299.5f) is 299.5 m from Dealership; the clearing test straddles the
    /// 300 m and 200 m marks with it.
    /// </summary>
    static Vector3 Away(float metres)
    {
        return new Vector3(Dealership.X + metres, Dealership.Y, Dealership.Z);
    }

    /// <summary>
    /// The exact text both scripts show while the player sits in a lot car; Offer(18000), for
    /// example, ends in "Cost: $18000".
    /// </summary>
    static string Offer(int price)
    {
        return "Press E to buy car, Press F to Leave, Press G to Steal, Cost: $" + price;
    }

    /// <summary>
    /// Times one Tick; tests assert a minimum duration, so a script's wait must happen inside this
    /// single call for them to pass.
    /// </summary>
    static long TimedTick()
    {
        Stopwatch watch = Stopwatch.StartNew();
        Hook.Tick();
        return watch.ElapsedMilliseconds;
    }

    /// <summary>
    /// The car must no longer count as stock: with the wanted level cleared, a tick shows no offer
    /// and leaves the engine running.
    /// </summary>
    static void AssertNoLongerTheDealers(Vehicle car)
    {
        Hook.Player.WantedLevel = 0;
        Hook.Tick();
        Assert.Equal("", Hook.Text);
        Assert.True(car.EngineRunning);
    }

    /// <summary>
    /// The two assemblies differ here only in the blip's name and display mode.
    /// </summary>
    [Theory]
    [InlineData(Cheap, "Bayview Motors", BlipDisplay.ArrowMapAndLegend)]
    [InlineData(Lists, "Bayside Motors", BlipDisplay.MapOnly)]
    public void OpeningMarksTheDealershipAndDeletesPedsWithin60m(string script, string name, BlipDisplay display)
    {
        Hook.NewWorld();
        // This ped is 59.68 m from Dealership along Y (38 + 21.68) and is the one that must go;
        // the one at Y 40 is 61.68 m away, and the mission ped stays though it stands at the
        // dealership.
        Hook.AddPed(new Vector3(-1672.61f, 38f, 9.68f), false);
        Ped mission = Hook.AddPed(Dealership, true);
        Ped far = Hook.AddPed(new Vector3(-1672.61f, 40f, 9.68f), false);
        Load(script);
        Blip blip = Assert.Single(Hook.Blips);
        Assert.Equal(name, blip.Name);
        Assert.Equal(BlipIcon.Building_Garage, blip.Icon);
        Assert.Equal(display, blip.Display);
        Assert.Equal(Dealership, blip.Position);
        // The list keeps insertion order, so the player's ped from NewWorld comes first and the
        // deleted ped is simply absent.
        Assert.Equal(new Ped[] { Hook.Player.Character, mission, far }, Hook.Peds);
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void StockingPutsFiftyCarsAtTheirSpots(string script)
    {
        Hook.NewWorld();
        Load(script);
        List<Vehicle> cars = new List<Vehicle>(Hook.Vehicles);
        Assert.Equal(Lot.Length, cars.Count);
        foreach (string spot in Lot)
        {
            string[] words = spot.Split(' ');
            Vector3 position = new Vector3(float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture), float.Parse(words[4], CultureInfo.InvariantCulture));
            // Heading must match exactly while position gets 0.001 of tolerance; removing each
            // match keeps the pairing one to one.
            Vehicle car = cars.Find(v => v.Model == words[0] && v.Heading == float.Parse(words[1]) && v.Position.DistanceTo(position) < 0.001f);
            Assert.True(car != null, spot);
            cars.Remove(car);
        }
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void ControlOneGoesToTheDealership(string script)
    {
        Hook.NewWorld();
        Load(script);
        Hook.Press(Keys.Control | Keys.D1);
        Assert.Equal(Dealership, Hook.Player.Character.Position);
    }

    [Theory]
    [MemberData(nameof(Prices))]
    public void EachModelIsOfferedAndSoldAtItsPrice(string script, string model, int price)
    {
        Vehicle car = SitIn(script, model);
        // Starting the engine first shows that making the offer also switches it off.
        car.EngineRunning = true;
        Hook.Tick();
        Assert.Equal(Offer(price), Hook.Text);
        Assert.False(car.EngineRunning);
        // Money equal to the price is enough, and buying leaves exactly 0.
        Hook.Player.Money = price;
        Hook.Press(Keys.E);
        Hook.Tick();
        Assert.Equal(0, Hook.Player.Money);
        Assert.Equal("", Hook.Text);
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void BuyingTakesThePriceOrTurnsAwayTheBum(string script)
    {
        Vehicle car = SitIn(script, "Vigero");
        // 17999 is one below Vigero's 18000, so the sale is refused and the money stays; then
        // 20000 − 18000 leaves 2000.
        Hook.Player.Money = 17999;
        Hook.Press(Keys.E);
        Hook.Tick();
        Assert.Equal("Not enough money, Don't waste out time bum", Hook.Text);
        Assert.Equal(17999, Hook.Player.Money);
        Hook.Player.Money = 20000;
        Hook.Press(Keys.E);
        Hook.Tick();
        Assert.Equal(2000, Hook.Player.Money);
        Assert.Equal("", Hook.Text);
        Assert.True(car.EngineRunning);
        // A bought car is released by the script and is no longer lot stock.
        Assert.True(Hook.IsReleased(car));
        AssertNoLongerTheDealers(car);
    }

    [Theory]
    [InlineData(Cheap, 3000)]
    [InlineData(Lists, 0)]
    public void LeavingGetsOutWithTheEngineOff(string script, int wait)
    {
        Vehicle car = SitIn(script, "Willard");
        // A first tick makes the offer, so F pressed afterwards answers it on the next tick.
        Hook.Tick();
        Hook.Press(Keys.F);
        Assert.True(TimedTick() >= wait);
        Assert.False(Hook.Player.Character.isInVehicle());
        Assert.Equal("", Hook.Text);
        Assert.False(car.EngineRunning);
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void StealingStartsTheEngineAndAfterThreeSecondsTheCopsCome(string script)
    {
        Vehicle car = SitIn(script, "Dukes");
        Hook.Tick();
        Hook.Press(Keys.G);
        // After G the next tick takes at least 3 s, and by its end the player has wanted level 2.
        Assert.True(TimedTick() >= 3000);
        Assert.Equal(2, Hook.Player.WantedLevel);
        Assert.Equal("", Hook.Text);
        Assert.True(car.EngineRunning);
        AssertNoLongerTheDealers(car);
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void GettingInWhileWantedTakesTheCarWithNoOffer(string script)
    {
        Vehicle car = SitIn(script, "Peyote");
        // Being wanted on the first tick in the car means no offer: the engine runs and the level
        // of 3 is left as it is.
        Hook.Player.WantedLevel = 3;
        Hook.Tick();
        Assert.Equal("", Hook.Text);
        Assert.True(car.EngineRunning);
        Assert.Equal(3, Hook.Player.WantedLevel);
        AssertNoLongerTheDealers(car);
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void AWreckedLotCarIsReleased(string script)
    {
        AtDealership(script);
        Vehicle car = Hook.Nearest("bobcat");
        // With health 0 the car counts as wrecked, and the next tick must release it.
        Hook.SetHealth(car, 0);
        Hook.Tick();
        Assert.True(Hook.IsReleased(car));
    }

    [Theory]
    [InlineData(Cheap)]
    [InlineData(Lists)]
    public void LeavingClearsTheLotAndComingBackStocksItAgain(string script)
    {
        Vehicle own = SitIn(script, "rancher");
        // Taken while wanted, the rancher stops being stock and leaves with the player, so it is
        // the one vehicle that survives the clearing.
        Hook.Player.WantedLevel = 1;
        Hook.Tick();
        Ped ped = Hook.AddPed(Dealership, false);
        Hook.Player.Character.Position = Away(299.5f);
        Hook.Tick();
        // At 299.5 m the lot still stands: 49 cars within 60 m, the 50 less the rancher the player
        // drove off in.
        Assert.Equal(Lot.Length - 1, World.GetVehicles(Dealership, 60f).Length);
        Hook.Player.Character.Position = Away(300.5f);
        Hook.Tick();
        // Past 300 m every lot car is removed, the player's rancher alone remains, and the ped
        // added at the dealership is released.
        Assert.Empty(World.GetVehicles(Dealership, 60f));
        Assert.Equal(new Vehicle[] { own }, Hook.Vehicles);
        Assert.True(Hook.IsReleased(ped));
        Hook.Player.Character.Position = Away(200.5f);
        Hook.Tick();
        // At 200.5 m the lot is not yet stocked again; at 199.5 m fifty new cars appear, 51
        // vehicles with the rancher.
        Assert.Empty(World.GetVehicles(Dealership, 60f));
        Hook.Player.Character.Position = Away(199.5f);
        Hook.Tick();
        Assert.Equal(Lot.Length, World.GetVehicles(Dealership, 60f).Length);
        Assert.Equal(Lot.Length + 1, Hook.Vehicles.Length);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void DamagingALotCarMakesThePlayerWanted(bool withCar)
    {
        AtDealership(Cheap);
        if (withCar)
        {
            Hook.Enter(Hook.Nearest("Ingot"));
        }
        Vehicle car = Hook.Nearest("Emperor");
        Hook.Damage(car, withCar ? (object)Hook.Player.Character.CurrentVehicle : Hook.Player.Character);
        Assert.True(TimedTick() >= 500);
        Assert.Equal(1, Hook.Player.WantedLevel);
    }

    [Fact]
    public void DamageCountsOnlyWithin80mAndWhenNotWanted()
    {
        AtDealership(Cheap);
        Vehicle car = Hook.Nearest("Ingot");
        Hook.Damage(car, Hook.Player.Character);
        // At 80.5 m from the damaged car the tick leaves the level at 0; back at the car with
        // level 3 already set, the same damage leaves it at 3.
        Hook.Player.Character.Position = new Vector3(car.Position.X + 80.5f, car.Position.Y, car.Position.Z);
        Hook.Tick();
        Assert.Equal(0, Hook.Player.WantedLevel);
        Hook.Player.Character.Position = car.Position;
        Hook.Player.WantedLevel = 3;
        Hook.Tick();
        Assert.Equal(3, Hook.Player.WantedLevel);
    }
}
