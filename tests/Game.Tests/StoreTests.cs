/*
 * Checks PurchaseManager's rewards and the DriverScript choice that hangs on Manager.love. Store
 * starts a new game, creates the manager and runs one frame before any purchase. Paid hands
 * ProcessPurchase a product id, as Unity IAP does after a payment, and the rewards are then read
 * from Manager and PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class StoreTests : World
{
    static PurchaseManager Store()
    {
        NewGame();
        PurchaseManager store = Create<PurchaseManager>();
        Engine.PlayFrame(0.25f);
        return store;
    }

    static PurchaseProcessingResult Paid(PurchaseManager store, string id)
    {
        return store.ProcessPurchase(new PurchaseEventArgs(new Product(id)));
    }

    [Fact]
    public void BuyInTheStore()
    {
        PurchaseManager store = Store();
        // The Buy calls only start purchases; nothing is granted until ProcessPurchase reports a
        // product.
        store.BuyConsumable(0);
        store.BuyConsumable(1);
        store.BuyNonConsumable();
        Assert.Equal(1800, Manager.cash);
        Assert.Equal(4, Manager.fast);
        Assert.False(Manager.love);

        // add_money_game adds 300000 to the 1800, and the new cash is saved at once in field 3 of
        // abolishing.
        Paid(store, "add_money_game");
        Assert.Equal(301800, Manager.cash);
        Assert.Equal("301800", PlayerPrefs.GetString("abolishing").Split(',')[3]);
    }

    [Fact]
    public void EachPaidProductGrantsItsOwnReward()
    {
        PurchaseManager store = Store();
        int full_games = 0;
        // Counts OnPurchaseNonConsumable events; the static handler is detached before the asserts
        // so that later tests do not run it.
        PurchaseManager.OnSuccessNonConsumable count = args => full_games++;
        PurchaseManager.OnPurchaseNonConsumable += count;
        Paid(store, "add_score_game");
        // add_score_game adds 200 to fast without setting love. buy_full_game sets love, writes
        // vacation under correspondence, raises the event once and leaves cash alone.
        Assert.Equal(204, Manager.fast);
        Assert.False(Manager.love);
        Paid(store, "buy_full_game");
        PurchaseManager.OnPurchaseNonConsumable -= count;
        Assert.True(Manager.love);
        Assert.Equal("vacation", PlayerPrefs.GetString("correspondence"));
        Assert.Equal(1, full_games);
        Assert.Equal(1800, Manager.cash);
    }

    [Fact]
    public void UnknownProductGrantsNothing()
    {
        PurchaseManager store = Store();
        // An unknown id still returns Complete but grants nothing.
        Assert.Equal(PurchaseProcessingResult.Complete, Paid(store, "free_cash"));
        Assert.Equal(1800, Manager.cash);
        Assert.Equal(4, Manager.fast);
        Assert.False(Manager.love);
    }

    /// <summary>
    /// addition_panel starts hidden, and each sprite is a separate object, so Assert.Same tells
    /// which one an Image got.
    /// </summary>
    static DriverScript Driver()
    {
        return Create<DriverScript>(driver =>
        {
            driver.female = new Sprite();
            driver.male = new Sprite();
            driver.set_ok = new Sprite();
            driver.set_no = new Sprite();
            driver.button = new GameObject("button").AddComponent<Image>();
            driver.set_female = new GameObject("set_female").AddComponent<Image>();
            driver.set_male = new GameObject("set_male").AddComponent<Image>();
            driver.full_icon = new GameObject("full_icon");
            driver.addition_panel = new GameObject("addition_panel");
            driver.addition_panel.SetActive(false);
        });
    }

    [Fact]
    public void ChooseTheDriver()
    {
        DriverScript driver = Driver();
        // A new panel hides itself and, with no Animal key, shows the male sprite and marks
        // set_male.
        Assert.False(driver.gameObject.activeSelf);
        Assert.Same(driver.male, driver.button.sprite);
        Assert.Same(driver.set_ok, driver.set_male.sprite);

        Manager.love = true;
        driver.gameObject.SetActive(true);
        Assert.False(driver.full_icon.activeSelf);
        // With love set, Push(1) stores Animal 1 and shows the female sprite, and a panel built
        // later reads the choice back.
        driver.Push(1);
        Assert.Equal(1, PlayerPrefs.GetInt("Animal"));
        Assert.Same(driver.female, driver.button.sprite);
        DriverScript again = Driver();
        Assert.Same(again.female, again.button.sprite);
        Assert.Same(again.set_ok, again.set_female.sprite);
        driver.Push(0);
        Assert.Equal(0, PlayerPrefs.GetInt("Animal"));
        Assert.Same(driver.male, driver.button.sprite);
    }

    [Fact]
    public void FemaleDriverWithoutTheFullGameOpensTheAddition()
    {
        DriverScript driver = Driver();
        driver.gameObject.SetActive(true);
        // Without love, Push(1) closes the panel, opens addition_panel and keeps Animal at 0 and
        // the male sprite.
        driver.Push(1);
        Assert.False(driver.gameObject.activeSelf);
        Assert.True(driver.addition_panel.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("Animal"));
        Assert.Same(driver.male, driver.button.sprite);
    }
}
