/*
 * Runs the weapon and item shop screens: it switches canvases and 3D gun models, shows and spends
 * the player's money and gold, and buys, equips and upgrades guns and consumable items. Lasting
 * state lives in PlayerPrefs under keys built from the 1-based gun number, such as
 * GUN_3_DAMAGE_SLOT for an upgrade level and GUN_3_DAMAGE for the stat it raises. The static
 * GUN_IDNEX, ITEM_IDNEX, MAIN_IDNEX and UpgradeItemIndex hold the current selection. Start reads
 * one-shot PlayerPrefs flags to pick the opening screen and popups, and button handlers only
 * change indices and PlayerPrefs. Update redraws everything from that state each frame. An upgrade
 * runs in three steps: a U_*BT method prices the chosen part into CoinPrize and sets
 * UpgradeItemIndex, Update scales that into the shown prices, and an UpgradeGunClick method
 * charges the price and raises the stats tied to the part.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class ChooseGun : MonoBehaviour
{
    /// <summary>
    /// Every canvas here is shown or hidden through its enabled flag, never by deactivating its
    /// GameObject. AfterlvlChoosWeapon, ChoosWeapon, WeaponsCategories and UpgardeWeapon are the
    /// main screens that handlers swap between. ALCBT turns off the popup canvases as a group.
    /// </summary>
    public Canvas AfterlvlChoosWeapon;
    public Canvas ChoosWeapon;
    public Canvas WeaponsCategories;
    public Canvas UpgardeWeapon;
    public Canvas DC;
    public Canvas DR;
    public Canvas ACH;
    public Canvas PC;
    public Canvas ALMoney;
    public Canvas ALGold;
    public Canvas ALEnergy;
    public Canvas EquipItemCanvas;
    public Canvas SalePackCanvas;
    public Canvas No_EnoughMoneyCan;
    public Canvas InviteFriendsCan;
    public Canvas UpgradeYour_GunCan;
    public Canvas RateUSCan;
    public Canvas DifficultiCan;
    public Canvas Already_Purchased;
    public Canvas No_Intrnet;
    public Canvas AfterSome_Time;
    public Canvas RewardVideo_Can;
    public Canvas NO_EnoughStarCanvas;
    public Canvas Gun_SaleCanvas;

    /// <summary>
    /// 1-based number of the gun on show, normally 1 to 15 to match the 15 entries of Weapon_Name
    /// and of every stat and price table. Arrays are indexed with GUN_IDNEX - 1, and PlayerPrefs
    /// keys such as GUN_7_CLIP are built from it. 0 means no gun: Update hides every model and
    /// skips the name.
    /// </summary>
    public static int GUN_IDNEX = 1;
    /// <summary>
    /// Decimal places used when comparing an animated bar value with its target. At 2 places, the
    /// 0.01 steps of BarMove land on a value that rounds equal to the target, which is what stops a
    /// bar.
    /// </summary>
    private int DecimalTake = 2;

    /// <summary>
    /// Change in a bar's fill per step. A bar moving from empty to full takes about 100 steps.
    /// </summary>
    private float BarMove = 0.01f;
    /// <summary>
    /// Written just before the Splash scene is loaded: 0 by the back buttons of the category and
    /// upgrade screens, 1 by ALCWBackBT.
    /// </summary>
    public static int BackINT = 0;

    /// <summary>
    /// Tick images switched on one each by DRR1BT to DRR7BT, entries 0 to 6, so the array needs at
    /// least seven entries.
    /// </summary>
    public RawImage[] TickArr;
    /// <summary>
    /// Made non-interactable for five seconds by FalseBTN after each FreeEnergy_Click.
    /// </summary>
    public Button FreeBTN;

    /// <summary>
    /// Upgrade part that is selected, 1 to 6 for body, bullet, muzzle, scope, stock and clip, set
    /// by U_BodyBT to U_ClipBT. Update uses it for the UpgradeSeleted highlight, and the
    /// UpgradeGunClick methods use it to pick which stats to raise. The initial 2 is the value
    /// U_BulletBT sets.
    /// </summary>
    public static int UpgradeItemIndex = 2;

    /// <summary>
    /// Category button groups: each category handler activates its own group and deactivates the
    /// other four.
    /// </summary>
    public GameObject[] Rifel_BTN;
    public GameObject[] ShotGun_BTN;
    public GameObject[] Sniper_BTN;
    public GameObject[] Item_BTN;
    public GameObject[] Pistol_BTN;

    /// <summary>
    /// Set to 1 by the UpgradeGunClick methods just before they call a U_*BT method again to
    /// reprice. That makes the call skip restarting the rotation, and it then sets the flag back to
    /// 0 for the next tap.
    /// </summary>
    private int AnimCall = 0;

    /// <summary>
    /// Item models and their selection frames, indexed by ITEM_IDNEX - 1, so both need six entries.
    /// </summary>
    public GameObject[] AllItem;
    public GameObject[] ItemSeleted;

    /// <summary>
    /// Category highlight frames, indexed by MAIN_IDNEX - 1.
    /// </summary>
    public GameObject[] MainBTNSeleted;
    /// <summary>
    /// Category highlight number: ItemBT and RifelBT set 2, SGBT sets 3, and PistolBT and SnpBT set
    /// 4. ALCBT also reads it, and keeps GunDisplay hidden when it is 1.
    /// </summary>
    public static int MAIN_IDNEX = 1;

    /// <summary>
    /// Latch that stops Update from hiding every item model on each frame while ITEM_IDNEX is 0. It
    /// is cleared again as soon as an item is selected.
    /// </summary>
    private int AllItemHidden = 0;
    /// <summary>
    /// 1-based selected item, 1 to 6 to match Item_Name: grenade, first aid kit, ammo box, gold
    /// bullet, canned tuna, canned chicken. The weapon category handlers set it to 0, meaning no
    /// item.
    /// </summary>
    public static int ITEM_IDNEX = 0;

    /// <summary>
    /// Same latch as AllItemHidden, for the gun models when GUN_IDNEX is 0.
    /// </summary>
    private int AllGunHidden = 0;

    /// <summary>
    /// Gun models and their selection frames, indexed by GUN_IDNEX - 1. Each AllGun entry must
    /// carry a swipe2 component, which several handlers switch on or off.
    /// </summary>
    public GameObject[] AllGun;
    public GameObject[] GunSeleted;

    /// <summary>
    /// Highlight per upgrade part, indexed by UpgradeItemIndex - 1, so six entries.
    /// </summary>
    public GameObject[] UpgradeSeleted;
    /// <summary>
    /// Images whose fill shows current power over maximum power for the shown gun.
    /// </summary>
    public Image[] ScrollGunPower;

    /// <summary>
    /// Whether GunDisplay is active also decides, in CheckWeaponBuyOrNot, whether the gun buy and
    /// upgrade panel or the item panel is shown.
    /// </summary>
    public GameObject GunDisplay;
    public GameObject EquipGunDisplay;

    /// <summary>
    /// Current and maximum power of the shown gun, recomputed every frame in Update from
    /// current_PowerCalulate and max_PowerCalulate.
    /// </summary>
    private float Current_Power;
    private float Total_Power;
    public Text Current_power_tx1;
    public Text Total_power_tx1;
    public Text Current_power_tx2;
    public Text Total_power_tx2;

    /// <summary>
    /// Both pairs show the same balances, ELITE_MONEY and ELITE_GOLD, refreshed every frame.
    /// </summary>
    public Text TotalMoneyTXT;
    public Text TotalGoldTXT;

    public Text TotalMoneyTXT2;
    public Text TotalGoldTXT2;

    /// <summary>
    /// Price texts and buttons for buying the shown gun. They are visible only while the gun's
    /// ZF3D_GUN_n_BUY flag is not 1.
    /// </summary>
    public Text BuyMONEYTXT;
    public Text BuyGOLDTXT;

    public RawImage BuyBTMoney;
    public RawImage BuyBTGold;

    /// <summary>
    /// Upgrade and equip buttons, shown only for an owned gun.
    /// </summary>
    public RawImage UpgradeBT;
    public RawImage EquipBT;
    public RawImage EquipedBT;

    public GameObject GUNPowerBar;

    /// <summary>
    /// One marker image per gun of each category. Exactly one is enabled, and LBT and RBT read that
    /// marker to decide the next gun. Pistol covers guns 1 and 2, rifle guns 3, 4, 6 and 7, shotgun
    /// guns 8 to 10, and sniper guns 11 to 15.
    /// </summary>
    public RawImage[] SGArr;
    public RawImage[] SniperArr;
    public RawImage[] PistolArr;
    public RawImage[] RifelArr;
    public RawImage[] RL;
    public RawImage LBT1;
    public RawImage RBT1;

    /// <summary>
    /// Item panel: CheckWeaponBuyOrNot shows it whenever GunDisplay is inactive.
    /// </summary>
    public GameObject ItemObject;
    public Text ItemName;
    public Text ItemInfoTXT;
    public Text BuyItemMoney;
    public Text BuyItemGold;

    /// <summary>
    /// Upgrade price texts and buttons. UpgradeBTN_True and UpgradeBTN_False show or hide all four
    /// together.
    /// </summary>
    public Text MoneyPrizeTXT;
    public Text GoldPrizeTXT;
    public RawImage UpgradeBTMoney;
    public RawImage UpgradeBTGold;

    /// <summary>
    /// Both animations play the clip UpgaradeBG from waitforparticle after each upgrade or gun
    /// purchase.
    /// </summary>
    public Animation UpgardeAnim;
    public Animation GunAnim;
    /// <summary>
    /// Six upgrade bars in a fixed order: stability, damage, fire rate, zoom, reload, clip.
    /// PowerBarSeting fills each one to a quarter per level.
    /// </summary>
    public Image[] ScrollUpgradeBar;
    /// <summary>
    /// Level labels, one per upgrade bar. ScrollUpgradeBar must have at least as many entries,
    /// because PowerBarSeting indexes it over this array's length.
    /// </summary>
    public Text[] UpgradeLVLTXT;
    public Text[] GunName;

    /// <summary>
    /// CoinPrize is the base upgrade price of the selected part, written by the U_*BT methods.
    /// Update turns it into FinalCoinPrize and FinalGemsPrize, and the UpgradeGunClick methods
    /// charge those.
    /// </summary>
    private float FinalCoinPrize;
    private float FinalGemsPrize;
    private float CoinPrize;
    private float GemsPrize;

    /// <summary>
    /// Current animated fill values: TempAachi0 for the power bar, and TempAachi1 to TempAachi6 for
    /// the six upgrade bars.
    /// </summary>
    private float TempAachi0 = 0;
    private float TempAachi1 = 0, TempAachi2 = 0, TempAachi3 = 0, TempAachi4 = 0, TempAachi5 = 0, TempAachi6 = 0;
    /// <summary>
    /// Fill targets that match the TempAachi values, recomputed every frame.
    /// </summary>
    private float PowerBar;
    private float PowerBar1, PowerBar2, PowerBar3, PowerBar4, PowerBar5, PowerBar6;

    /// <summary>
    /// Damage added at each of the four damage upgrades of a gun. DamageSlot_1 applies at level 0,
    /// DamageSlot_2 at level 1, and so on, with entry n - 1 for gun n. Example: the first damage
    /// upgrade of gun 3 adds DamageSlot_1[2] = 35.
    /// </summary>
    public static float[] DamageSlot_1 = {2.5f, 2.5f, 35f, 50f, 250f, 1000f, 1500f, 80f, 500f, 2000f, 50f, 100f, 300f, 400f, 450f};
    public static float[] DamageSlot_2 = {3.5f, 3.5f, 45f, 70f, 350f, 1500f, 1800f, 110f, 600f, 2500f, 80f, 150f, 300f, 450f, 700f};
    public static float[] DamageSlot_3 = {4.5f, 4.5f, 60f, 90f, 450f, 1900f, 2000f, 130f, 700f, 3000f, 120f, 200f, 300f, 550f, 900f};
    public static float[] DamageSlot_4 = {5.5f, 6.5f, 70f, 120f, 500f, 2200f, 2600f, 160f, 750f, 4050f, 150f, 300f, 300f, 600f, 1200f};

    /// <summary>
    /// Fire-rate increments per upgrade level and gun, added to GUN_n_FIRERATE by FRUpgradeNow.
    /// </summary>
    public static float[] FRSlot_1 = { 0.2f, 0.3f, 0.5f, 0.5f, 0.5f, 1.1f, 0.5f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f };
    public static float[] FRSlot_2 = { 0.4f, 0.35f, 1f, 1f, 1f, 2.2f, 1f, 0.1f, 0.2f, 0.2f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f };
    public static float[] FRSlot_3 = { 0.4f, 0.4f, 1.6f, 1.6f, 1.6f, 3f, 1.6f, 0.2f, 0.3f, 0.3f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f };
    public static float[] FRSlot_4 = { 0.4f, 0.42f, 1.9f, 1.9f,1.9f, 3.7f, 1.9f, 0.3f, 0.4f, 0.4f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f };

    /// <summary>
    /// Stability increments per level and gun, added to GUN_n_STABILITY by StabilityUpgradeNow.
    /// </summary>
    public static float[] StabilitySlot_1 = { 3f, 3.5f, 3.5f, 3.5f, 3.5f, 3.5f, 3f, 3.5f, 7f, 5f, 6f, 3.5f, 6f,3.5f,6f};
    public static float[] StabilitySlot_2 = { 4f, 4.5f, 4.5f, 4.5f, 4.5f, 4.5f, 4f, 4.5f, 9f, 5f, 7f, 4.5f, 6f, 4.5f, 6f };
    public static float[] StabilitySlot_3 = { 5f, 5.5f, 5.5f, 5.5f, 5.5f, 5.5f, 6f, 5.5f, 11f, 10f, 8f, 5.5f, 6f, 5.5f, 6f };
    public static float[] StabilitySlot_4 = { 8f, 6.5f, 6.5f, 6.5f, 6.5f, 6.5f, 7f, 6.5f, 13f, 15f, 9f, 6.5f, 7f, 6.5f, 7f };

    /// <summary>
    /// Zoom increments per level and gun, added to GUN_n_ZOOM by ZoomUpgradeNow.
    /// </summary>
    public static float[] ZoomSlot_1 = { 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f };
    public static float[] ZoomSlot_2 = { 0.1f, 0.1f, 0.1f, 0.1f, 0.2f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f };
    public static float[] ZoomSlot_3 = { 0.1f, 0.1f, 0.1f, 0.1f, 0.2f, 0.1f, 0.2f, 0.1f, 0.1f, 0.1f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f };
    public static float[] ZoomSlot_4 = { 0.1f, 0.2f, 0.2f, 0.2f, 0.3f, 0.2f, 0.3f, 0.2f, 0.2f, 0.2f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f };

    /// <summary>
    /// Clip increments per level and gun, added to GUN_n_CLIP by ClipUpgradeNow.
    /// </summary>
    public static float[] ClipSlot_1 = { 3f, 6f, 4f, 6f, 6f, 6f, 5f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f };
    public static float[] ClipSlot_2 = { 4f, 7f, 5f, 7f, 7f, 7f, 5f, 2f, 2f, 2f, 1f, 1f, 2f, 1f, 2f };
    public static float[] ClipSlot_3 = { 5f, 8f, 7f, 8f, 8f, 8f, 5f, 3f, 3f, 3f, 1f, 1f, 2f, 1f, 2f };
    public static float[] ClipSlot_4 = { 8f, 9f, 9f, 9f, 9f, 9f, 10f, 4f, 4f, 4f, 2f, 2f, 2f, 2f, 2f };

    /// <summary>
    /// Reload amounts per level and gun. ReloadUpgradeNow subtracts these from GUN_n_RELOAD, so
    /// each upgrade lowers the stored value.
    /// </summary>
    public static float[] RelodSlot_1 = { 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f,0.1f,0.1f,0.1f,0.1f,0.1f,0.1f };
    public static float[] RelodSlot_2 = { 0.1f, 0.1f, 0.2f, 0.1f, 0.1f, 0.1f, 0.2f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.2f, 0.1f, 0.2f };
    public static float[] RelodSlot_3 = { 0.1f, 0.1f, 0.3f, 0.1f, 0.1f, 0.1f, 0.3f, 0.1f, 0.1f, 0.1f, 0.1f, 0.2f, 0.2f, 0.2f, 0.2f };
    public static float[] RelodSlot_4 = { 0.2f, 0.2f, 0.4f, 0.1f, 0.2f, 0.2f, 0.4f, 0.1f, 0.1f, 0.1f,0.2f, 0.2f, 0.2f, 0.2f, 0.2f };

    /// <summary>
    /// Money price of gun n at entry n - 1. Guns 1 and 11 cost 0.
    /// </summary>
    public static int[] Weapon_Prize_Coin = {0,5000,30000,40000,50000,58000,65000,7200,11500,22000,0,24000,28500,31500,35500};
    /// <summary>
    /// Gold price of each gun, equal to its money price divided by 100: 5000 gives 50, and 7200
    /// gives 72.
    /// </summary>
    private int[] Weapon_Prize_Gems = {0,50,300,400,500,580,650,72,115,220,0,240,285,315,355};

    /// <summary>
    /// Display names, indexed by GUN_IDNEX - 1.
    /// </summary>
    private string[] Weapon_Name = {"ACP SMITH", "BERETTAS", "AK47", "CZ805", "COBRA", "DEFIANT", "ABYSS", "MOS 500", "KGS", "CROTA", "SVD", "CHYTAC M200", "ARCUS", "MYTHS", "CONDUIT"};
    /// <summary>
    /// Item display names, indexed by ITEM_IDNEX - 1.
    /// </summary>
    private string[] Item_Name = {"GRENADE", "FIRST AID KIT", "AMMO BOX", "GOLD BULLET", "CANNED TUNA", "CANNED CHICKEN"};


    /// <summary>
    /// Runs once when the scene opens. It resets the category markers, picks one of three entry
    /// screens from Splash.weaspoINT, then opens popups from one-shot PlayerPrefs flags, clearing
    /// each flag before acting on it so each request opens its popup once.
    /// </summary>
    void Start()
    {
        // Only the first marker of each category is enabled, which is the state LBT and RBT step
        // from.
        PistolArr[0].enabled=true;
        PistolArr[1].enabled=false;

        SGArr[0].enabled=true;
        SGArr[1].enabled=false;
        SGArr[2].enabled=false;

        RifelArr[0].enabled=true;
        RifelArr[1].enabled=false;
        RifelArr[2].enabled=false;
        RifelArr[3].enabled=false;

        SniperArr[0].enabled=true;
        SniperArr[1].enabled=false;
        SniperArr[2].enabled=false;
        SniperArr[3].enabled=false;
        SniperArr[4].enabled=false;

        // The object named AfterlvlChoosWeapon must carry a Levels_Text component. If no object
        // has that name, both calls are skipped.
        GameObject OBJn = GameObject.Find ("AfterlvlChoosWeapon");
        if(OBJn)
        {
            OBJn.GetComponent<Levels_Text> ().DisplayCardReward ();
            OBJn.GetComponent<Levels_Text> ().SetMissionTarget();
        }

        // While FirstTimeUPgradeDemo is 0, every load copies the equipped guns into PRIMARY_GUN
        // and SECONDARY_GUN and sets CHANGE to 0.
        if (PlayerPrefs.GetInt ("FirstTimeUPgradeDemo") == 0) {
			PlayerPrefs.SetInt ("CHANGE", 0);
			PlayerPrefs.SetInt ("PRIMARY_GUN", PlayerPrefs.GetInt ("EquippedGun1"));
			PlayerPrefs.SetInt ("SECONDARY_GUN", PlayerPrefs.GetInt ("EquippedGun2"));
		}
        
        // Default button groups: rifle buttons shown, shotgun, sniper and item buttons hidden.
        // Pistol_BTN is left as it is in the scene.
        for (int i = 0; i < Rifel_BTN.Length; i++) {
            Rifel_BTN [i].SetActive (true);
        }
        
        for (int a = 0; a < ShotGun_BTN.Length; a++) {
            ShotGun_BTN [a].SetActive (false);
        }
        
        for (int v = 0; v < Sniper_BTN.Length; v++) {
            Sniper_BTN [v].SetActive (false);
        }

        for (int i = 0; i < Item_BTN.Length; i++) {
            Item_BTN [i].SetActive (false);
        }

        // The saved primary gun is the starting selection, and the branches below may replace it.
        GUN_IDNEX = PlayerPrefs.GetInt("PRIMARY_GUN");
        GunDisplay.SetActive (false);
        // weaspoINT 0: the after-level screen, with the equipped guns shown through
        // EquipGunDisplay.
        if (Splash.weaspoINT == 0) {
            ChoosWeapon.enabled = false;
            AfterlvlChoosWeapon.enabled = true;
            WeaponsCategories.enabled = false;
            UpgardeWeapon.enabled = false;

            Splash.weaspoINT = 1;
            Splash.weaspoINT = 0;
            EquipGunDisplay.SetActive (true);
            // RETRY_BTN_PRESSED is a one-shot flag: it is cleared, then the upgrade prompt opens.
            if (PlayerPrefs.GetInt ("RETRY_BTN_PRESSED") == 1) {
                PlayerPrefs.SetInt ("RETRY_BTN_PRESSED",0);
                UpgradeYourGun_Open ();
            }

        }
        else if (Splash.weaspoINT == 1) {
            // weaspoINT 1: the category screen. AutoSelectedGun enters the primary gun's category,
            // which enables ChoosWeapon and GunDisplay. The lines after it switch back to
            // WeaponsCategories, and GUN_IDNEX keeps the primary gun.
            AutoSelectedGun ();
            GunDisplay.SetActive (false);
            EquipGunDisplay.SetActive (false);

            WeaponsCategories.enabled = true;
            ChoosWeapon.enabled = false;
            AfterlvlChoosWeapon.enabled = false;
            UpgardeWeapon.enabled = false;

            Splash.weaspoINT = 0;

            // EatSome_Food opens the item list with Item_6 selected, which sets ITEM_IDNEX to 5,
            // the canned tuna.
            if (PlayerPrefs.GetInt ("EatSome_Food") == 1) 
            {
                PlayerPrefs.SetInt ("EatSome_Food", 0);
                ItemBT ();
                Item_6 ();
            }

            // Shop_WeaponBT opens the sale pack popup once.
            if (PlayerPrefs.GetInt ("Shop_WeaponBT") == 1) 
            {
                PlayerPrefs.SetInt ("Shop_WeaponBT", 0);
                SalePackBT ();
            }

            // WEAPON_SALE opens the category of the gun picked in the sale popup. The category
            // call comes first because RifelBT, SGBT and SnpBT each set GUN_IDNEX to a default,
            // and assigning afterwards keeps the sale gun.
            if (PlayerPrefs.GetInt("WEAPON_SALE") == 1)
            {
                PlayerPrefs.SetInt("WEAPON_SALE", 0);

                // GunSale_Click 1 to 5 stands for guns 5, 14, 15, 7 and 10, the same codes the
                // Open_SaleAlert block below writes. Any other value only clears the flag.
                int saleGun=PlayerPrefs.GetInt("GunSale_Click");
                if( saleGun==1)
                {
                    RifelBT();
                    GUN_IDNEX=5;
                }
                else if(saleGun==2)
                {
                    
                    SnpBT();
                    GUN_IDNEX=14;
                }
                else if(saleGun==3)
                {
                    SnpBT();
                    GUN_IDNEX=15;
                }
                else if(saleGun==4)
                {
                    RifelBT();
                    GUN_IDNEX=7;
                }
                else if(saleGun==5)
                {
                    SGBT();
                    GUN_IDNEX=10;
                }
            }
        }
        else {      //  store ko ONCLICK EVENT TRIGGER //
            // Any other weaspoINT opens the upgrade screen directly. swipe2 is switched off on
            // every model, as in Upgrade_Primary, while the gun-browsing entry points switch it
            // back on.
            for (int i = 0; i < AllGun.Length; i++) {
                AllGun [i].GetComponent<swipe2> ().enabled = false;
            }

            GunDisplay.SetActive (true);
            EquipGunDisplay.SetActive (false);
            ChoosWeapon.enabled = false;
            AfterlvlChoosWeapon.enabled = false;
            UpgardeWeapon.enabled = true;

            Splash.weaspoINT = 0;
            // Primary 1 selects PRIMARY_GUN; any other value selects SECONDARY_GUN.
            if (PlayerPrefs.GetInt ("Primary") == 1) {  //primary
                GUN_IDNEX = PlayerPrefs.GetInt("PRIMARY_GUN");
            } else {  //Sec
                GUN_IDNEX = PlayerPrefs.GetInt("SECONDARY_GUN");
            }
            // U_BulletBT selects the bullet part, prices the next damage level and turns the model
            // toward that part.
            U_BulletBT ();
        }

        // Random_Alert_Open: the rate popup opens until RateUS_Click_Done is set. After that, the
        // invite and upgrade popups are chosen with equal odds.
        if (PlayerPrefs.GetInt ("Random_Alert_Open") == 1)
        {
            PlayerPrefs.SetInt("Random_Alert_Open",0);
            if(PlayerPrefs.GetInt("RateUS_Click_Done")==0)
            {
                RateUS_Open();
            }
            else
            {
                // The integer form of Random.Range excludes its upper bound, so random is 0 or 1.
                int random=UnityEngine.Random.Range(0,2);
                if(random==0)
                {
                    InviteFriends_Open();
                }
                else if(random==1)
                {
                    UpgradeYourGun_Open();
                }
            }
            
        }

        // Open_SaleAlert offers the first gun, in a mission-dependent order, whose ZF3D_GUN_n_BUY
        // flag is still 0, and stores its code in GunSale_Click for the WEAPON_SALE branch.
        // Mission 1 and any mission outside 1 to 4 use the order 5, 14, 15, 7, 10. Missions 2, 3
        // and 4 start that same cycle at 14, 15 and 7. When all five are owned, no popup opens.
        if (PlayerPrefs.GetInt("Open_SaleAlert") == 1)
        {
            PlayerPrefs.SetInt("Open_SaleAlert",0);
            if (PlayerPrefs.GetInt("Mission")==1)
            {
                  if(PlayerPrefs.GetInt("ZF3D_GUN_5_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",1);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_14_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",2);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_15_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",3);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_7_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",4);
                         GunSaleAlert_Open();
                     }
                      else if(PlayerPrefs.GetInt("ZF3D_GUN_10_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",5);
                         GunSaleAlert_Open();
                     }
            }
            else if (PlayerPrefs.GetInt("Mission")==2)
            {
                     if(PlayerPrefs.GetInt("ZF3D_GUN_14_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",2);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_15_BUY") == 0)
                     {
                         PlayerPrefs.SetInt("GunSale_Click",3);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_7_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",4);
                         GunSaleAlert_Open();
                     }
                      else if(PlayerPrefs.GetInt("ZF3D_GUN_10_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",5);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_5_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",1);
                         GunSaleAlert_Open();
                     }
            }
             else if (PlayerPrefs.GetInt("Mission")==3)
            {
                      if(PlayerPrefs.GetInt("ZF3D_GUN_15_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",3);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_7_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",4);
                         GunSaleAlert_Open();
                     }
                      else if(PlayerPrefs.GetInt("ZF3D_GUN_10_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",5);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_5_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",1);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_14_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",2);
                         GunSaleAlert_Open();
                     }
            }
             else if (PlayerPrefs.GetInt("Mission")==4)
            {
                      if(PlayerPrefs.GetInt("ZF3D_GUN_7_BUY") == 0)
                     {
                         PlayerPrefs.SetInt("GunSale_Click",4);
                         GunSaleAlert_Open();
                     }
                      else if(PlayerPrefs.GetInt("ZF3D_GUN_10_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",5);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_5_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",1);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_14_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",2);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_15_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",3);
                         GunSaleAlert_Open();
                     }
            }
            else
            {
                     if(PlayerPrefs.GetInt("ZF3D_GUN_5_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",1);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_14_BUY") == 0)
                     {
                         PlayerPrefs.SetInt("GunSale_Click",2);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_15_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",3);
                         GunSaleAlert_Open();
                     }
                     else if(PlayerPrefs.GetInt("ZF3D_GUN_7_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",4);
                         GunSaleAlert_Open();
                     }
                      else if(PlayerPrefs.GetInt("ZF3D_GUN_10_BUY") == 0)
                     {
                          PlayerPrefs.SetInt("GunSale_Click",5);
                         GunSaleAlert_Open();
                     }
            }
        }

        // NO_EnoughStarAlert_Open is another one-shot flag: it is cleared, then its popup opens.
        if (PlayerPrefs.GetInt("NO_EnoughStarAlert_Open") == 1)  
        {
            PlayerPrefs.SetInt("NO_EnoughStarAlert_Open", 0);
            NOEnoughStarAlert_Open();
        }

        // Start needs an object named SOUND with a GoogleMobileAdsDemoScript, since this lookup
        // has no null check. The banner shown here is hidden again by StartBT.
        GameObject ObjS = GameObject.Find ("SOUND");
        GoogleMobileAdsDemoScript OBJS = ObjS.GetComponent<GoogleMobileAdsDemoScript> ();
        OBJS.ShowBannerAds ();
    }
    /// <summary>
    /// Opens the upgrade screen for PRIMARY_GUN, from the difficulty and upgrade-prompt popups.
    /// GUN_IDNEX is set before U_BulletBT because U_BulletBT prices from the current gun's keys.
    /// </summary>
    public void Upgrade_Primary()
    {
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = false;
        }
        GUN_IDNEX = PlayerPrefs.GetInt("PRIMARY_GUN");
        U_BulletBT();
        GunDisplay.SetActive(true);
        EquipGunDisplay.SetActive(false);
        ChoosWeapon.enabled = false;
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = true;
    }

    /// <summary>
    /// Same as Upgrade_Primary, but for SECONDARY_GUN.
    /// </summary>
    public void Upgrade_Secondary()
    {
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = false;
        }
        GUN_IDNEX = PlayerPrefs.GetInt("SECONDARY_GUN");
        U_BulletBT();
        GunDisplay.SetActive(true);
        EquipGunDisplay.SetActive(false);
        ChoosWeapon.enabled = false;
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = true;
    }
    
    /// <summary>
    /// Redraws the screen every frame from the static indices and PlayerPrefs: power numbers and
    /// bar, names, upgrade bars, buy and equip buttons, upgrade prices, and which model and
    /// highlights are active. A change a handler makes shows up on the next frame.
    /// </summary>
    void Update()
    {
        Current_power_tx1.text = "" + current_PowerCalulate();
        Total_power_tx1.text = "" + max_PowerCalulate();

        Current_power_tx2.text = "" + current_PowerCalulate();
        Total_power_tx2.text = "" + max_PowerCalulate();

        Current_Power = current_PowerCalulate();
        Total_Power = max_PowerCalulate();

        // The power bar eases toward Current_Power / Total_Power. TempAachi0 is one value shared
        // by every ScrollGunPower image and steps once per image, so two images move it 0.02 per
        // frame. Example: power 30 of 60 gives 0.5, and from 0 the fill climbs until it rounds to
        // 0.50, where it snaps.
        for (int i = 0; i < ScrollGunPower.Length; i++)
        {
            // When Current_Power and Total_Power are both 0 the ratio is NaN, no comparison holds,
            // and the fill stays as it was.
            PowerBar = (Current_Power / Total_Power);
            if (System.Math.Round(TempAachi0, DecimalTake) == System.Math.Round(PowerBar, DecimalTake))
            {
                ScrollGunPower[i].fillAmount = TempAachi0;
                TempAachi0 = (float)System.Math.Round(PowerBar, DecimalTake);
            }
            else if (System.Math.Round(TempAachi0, DecimalTake) > System.Math.Round(PowerBar, DecimalTake))
            {
                ScrollGunPower[i].fillAmount = TempAachi0 -= BarMove;
            }
            else if (System.Math.Round(TempAachi0, DecimalTake) < System.Math.Round(PowerBar, DecimalTake))
            {
                ScrollGunPower[i].fillAmount = TempAachi0 += BarMove;
            }
        }
        // GUN_IDNEX is 1-based; 0 means no gun is selected, and GunName keeps its last text.
        for (int i = 0; i < GunName.Length && GUN_IDNEX > 0; i++)
        {
            GunName[i].text = "" + Weapon_Name[GUN_IDNEX - 1];
        }

        // ITEM_IDNEX is 1-based, while Item_Name is 0-based. At 0, ItemName keeps its last text.
        if (ITEM_IDNEX > 0)
        {
            ItemName.text = "" + Item_Name[ITEM_IDNEX - 1];
        }

        // PowerBarSeting must run every frame because its bars move only one step per call.
        PowerBarSeting();

        // CheckWeaponBuyOrNot picks the gun or item panel and the buy or upgrade buttons, from
        // GunDisplay and the buy flag.
        CheckWeaponBuyOrNot();

        // Scales the part's base price by gun: the multiplier is GUN_IDNEX / 10 + 0.9, so gun 1
        // pays 1.0 times and gun 15 pays 2.4 times. Gold is the coin price over 100, rounded half
        // up. Example: damage level 0 on gun 3 gives 202 × 1.2 = 242.4, stored as 242 coins, and
        // (int)(2.42 + 0.5) = 2 gold.
        float PrizeCalulate = ((GUN_IDNEX / 10f) + 1f) - 0.1f;
        FinalCoinPrize = (int)(CoinPrize * PrizeCalulate);
        GemsPrize = (FinalCoinPrize / 100f);
        GemsPrize = GemsPrize + 0.5f;
        FinalGemsPrize = (int)GemsPrize;

        MoneyPrizeTXT.text = "" + FinalCoinPrize;
        TotalMoneyTXT.text = "" + PlayerPrefs.GetInt("ELITE_MONEY");
        TotalMoneyTXT2.text = "" + PlayerPrefs.GetInt("ELITE_MONEY");

        GoldPrizeTXT.text = "" + FinalGemsPrize;
        TotalGoldTXT.text = "" + PlayerPrefs.GetInt("ELITE_GOLD");
        TotalGoldTXT2.text = "" + PlayerPrefs.GetInt("ELITE_GOLD");

        // Keeps only the current gun's model and frame active. The activeSelf test means the loops
        // run only when the selection changes.
        if (GUN_IDNEX > 0)
        {
            if (!AllGun[GUN_IDNEX - 1].activeSelf)
            {
                for (int i = 0; i < AllGun.Length; i++)
                {
                    AllGun[i].SetActive(false);
                }
                AllGun[GUN_IDNEX - 1].SetActive(true);
            }
            if (!GunSeleted[GUN_IDNEX - 1].activeSelf)
            {
                for (int i = 0; i < GunSeleted.Length; i++)
                {
                    GunSeleted[i].SetActive(false);
                }
                GunSeleted[GUN_IDNEX - 1].SetActive(true);
            }
            AllGunHidden = 0;
        }
        else if (AllGunHidden == 0)
        {
            for (int i = 0; i < AllGun.Length; i++)
            {
                AllGun[i].SetActive(false);
            }
            AllGunHidden = 1;
        }
        // Moves the part highlight to UpgradeItemIndex. The loop runs only when the selection
        // changes.
        if (UpgradeItemIndex > 0)
        {
            if (!UpgradeSeleted[UpgradeItemIndex - 1].activeSelf)
            {
                for (int i = 0; i < UpgradeSeleted.Length; i++)
                {
                    UpgradeSeleted[i].SetActive(false);
                }
                UpgradeSeleted[UpgradeItemIndex - 1].SetActive(true);
            }
        }

        // Same single-active rule for item models and frames. ITEM_IDNEX 0 hides every model once,
        // latched by AllItemHidden.
        if (ITEM_IDNEX > 0)
        {
            if (!AllItem[ITEM_IDNEX - 1].activeSelf)
            {
                for (int i = 0; i < AllItem.Length; i++)
                {
                    AllItem[i].SetActive(false);
                }
                AllItem[ITEM_IDNEX - 1].SetActive(true);
            }
            if (!ItemSeleted[ITEM_IDNEX - 1].activeSelf)
            {
                for (int i = 0; i < ItemSeleted.Length; i++)
                {
                    ItemSeleted[i].SetActive(false);
                }
                ItemSeleted[ITEM_IDNEX - 1].SetActive(true);
            }
            AllItemHidden = 0;
        }
        else if (AllItemHidden == 0)
        {
            for (int i = 0; i < AllItem.Length; i++)
            {
                AllItem[i].SetActive(false);
            }
            AllItemHidden = 1;
        }

        // Moves the category highlight to MAIN_IDNEX.
        if (MAIN_IDNEX > 0)
        {
            if (!MainBTNSeleted[MAIN_IDNEX - 1].activeSelf)
            {
                for (int i = 0; i < MainBTNSeleted.Length; i++)
                {
                    MainBTNSeleted[i].SetActive(false);
                }
                MainBTNSeleted[MAIN_IDNEX - 1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Reads the six upgrade levels of the current gun and eases each bar toward level × 0.25, with
    /// the same step-and-snap rule as the power bar. Level 4 targets a full bar. Level 5, stored
    /// after one more upgrade, targets 1.25, and Image clamps the shown fill to 1.
    /// </summary>
    public void PowerBarSeting()
    {
        string Get_GunStability_SLOT = "GUN_" + GUN_IDNEX + "_STABILITY_SLOT";

        // PlayerPrefs.GetInt returns 0 for a missing key, so a gun that was never upgraded shows
        // empty bars.
        float GotStabilitySlot = PlayerPrefs.GetInt(Get_GunStability_SLOT);
        PowerBar1 = (GotStabilitySlot * 0.25f);


        string Get_GunDamage_SLOT = "GUN_" + (GUN_IDNEX) + "_DAMAGE_SLOT";

        float GotDamageSlot = PlayerPrefs.GetInt(Get_GunDamage_SLOT);
        PowerBar2 = (GotDamageSlot * 0.25f);

        string Get_GunFirerate_SLOT = "GUN_" + (GUN_IDNEX) + "_FIRERATE_SLOT";

        float GotFirerateSlot = PlayerPrefs.GetInt(Get_GunFirerate_SLOT);
        PowerBar3 = (GotFirerateSlot * 0.25f);

        string Get_GunZoom_SLOT = "GUN_" + (GUN_IDNEX) + "_ZOOM_SLOT";

        float GotZoomSlot = PlayerPrefs.GetInt(Get_GunZoom_SLOT);
        PowerBar4 = (GotZoomSlot * 0.25f);

        string Get_GunReload_SLOT = "GUN_" + (GUN_IDNEX) + "_RELOAD_SLOT";

        float GotReloadSlot = PlayerPrefs.GetInt(Get_GunReload_SLOT);
        PowerBar5 = (GotReloadSlot * 0.25f);

        string Get_GunClip_SLOT = "GUN_" + (GUN_IDNEX) + "_CLIP_SLOT";

        float GotClipSlot = PlayerPrefs.GetInt(Get_GunClip_SLOT);
        PowerBar6 = (GotClipSlot * 0.25f);

        //---------------------------------------------------//

        if (System.Math.Round(TempAachi1, DecimalTake) == System.Math.Round(PowerBar1, DecimalTake))
        {
            // Equal after rounding: the fill takes the current value, and TempAachi1 becomes the
            // exact rounded target, so on the next frame the fill is exactly a quarter value.
            ScrollUpgradeBar[0].fillAmount = TempAachi1;
            TempAachi1 = (float)System.Math.Round(PowerBar1, DecimalTake);
        }
        else if (System.Math.Round(TempAachi1, DecimalTake) > System.Math.Round(PowerBar1, DecimalTake))
        {
            // Above the target, the bar steps down by BarMove; below it, the bar steps up.
            // Example: going from level 1 to level 2 moves the target from 0.25 to 0.5, which
            // takes about 25 steps of 0.01. The five blocks below repeat this for the other bars.
            ScrollUpgradeBar[0].fillAmount = TempAachi1 -= BarMove;
        }
        else if (System.Math.Round(TempAachi1, DecimalTake) < System.Math.Round(PowerBar1, DecimalTake))
        {
            ScrollUpgradeBar[0].fillAmount = TempAachi1 += BarMove;
        }

        //-----------------------------------------//

        if (System.Math.Round(TempAachi2, DecimalTake) == System.Math.Round(PowerBar2, DecimalTake))
        {
            ScrollUpgradeBar[1].fillAmount = TempAachi2;
            TempAachi2 = (float)System.Math.Round(PowerBar2, DecimalTake);
        }
        else if (System.Math.Round(TempAachi2, DecimalTake) > System.Math.Round(PowerBar2, DecimalTake))
        {
            ScrollUpgradeBar[1].fillAmount = TempAachi2 -= BarMove;
        }
        else if (System.Math.Round(TempAachi2, DecimalTake) < System.Math.Round(PowerBar2, DecimalTake))
        {
            ScrollUpgradeBar[1].fillAmount = TempAachi2 += BarMove;
        }

        ///----------------///

        if (System.Math.Round(TempAachi3, DecimalTake) == System.Math.Round(PowerBar3, DecimalTake))
        {
            ScrollUpgradeBar[2].fillAmount = TempAachi3;
            TempAachi3 = (float)System.Math.Round(PowerBar3, DecimalTake);
        }
        else if (System.Math.Round(TempAachi3, DecimalTake) > System.Math.Round(PowerBar3, DecimalTake))
        {
            ScrollUpgradeBar[2].fillAmount = TempAachi3 -= BarMove;
        }
        else if (System.Math.Round(TempAachi3, DecimalTake) < System.Math.Round(PowerBar3, DecimalTake))
        {
            ScrollUpgradeBar[2].fillAmount = TempAachi3 += BarMove;
        }

        //--------//

        if (System.Math.Round(TempAachi4, DecimalTake) == System.Math.Round(PowerBar4, DecimalTake))
        {
            ScrollUpgradeBar[3].fillAmount = TempAachi4;
            TempAachi4 = (float)System.Math.Round(PowerBar4, DecimalTake);
        }
        else if (System.Math.Round(TempAachi4, DecimalTake) > System.Math.Round(PowerBar4, DecimalTake))
        {
            ScrollUpgradeBar[3].fillAmount = TempAachi4 -= BarMove;
        }
        else if (System.Math.Round(TempAachi4, DecimalTake) < System.Math.Round(PowerBar4, DecimalTake))
        {
            ScrollUpgradeBar[3].fillAmount = TempAachi4 += BarMove;
        }

        //------------------------------------------------------//

        if (System.Math.Round(TempAachi5, DecimalTake) == System.Math.Round(PowerBar5, DecimalTake))
        {
            ScrollUpgradeBar[4].fillAmount = TempAachi5;
            TempAachi5 = (float)System.Math.Round(PowerBar5, DecimalTake);
        }
        else if (System.Math.Round(TempAachi5, DecimalTake) > System.Math.Round(PowerBar5, DecimalTake))
        {
            ScrollUpgradeBar[4].fillAmount = TempAachi5 -= BarMove;
        }
        else if (System.Math.Round(TempAachi5, DecimalTake) < System.Math.Round(PowerBar5, DecimalTake))
        {
            ScrollUpgradeBar[4].fillAmount = TempAachi5 += BarMove;
        }
        //--------------------------------------------------------//

        if (System.Math.Round(TempAachi6, DecimalTake) == System.Math.Round(PowerBar6, DecimalTake))
        {
            ScrollUpgradeBar[5].fillAmount = TempAachi6;
            TempAachi6 = (float)System.Math.Round(PowerBar6, DecimalTake);
        }
        else if (System.Math.Round(TempAachi6, DecimalTake) > System.Math.Round(PowerBar6, DecimalTake))
        {
            ScrollUpgradeBar[5].fillAmount = TempAachi6 -= BarMove;
        }
        else if (System.Math.Round(TempAachi6, DecimalTake) < System.Math.Round(PowerBar6, DecimalTake))
        {
            ScrollUpgradeBar[5].fillAmount = TempAachi6 += BarMove;
        }
        // A label changes only on a frame when its fill is exactly 0, 0.25, 0.5, 0.75 or 1, which
        // happens after a bar snaps. While a bar moves, its label keeps its last text.
        for (int i = 0; i < UpgradeLVLTXT.Length; i++)
        {
            if (ScrollUpgradeBar[i].fillAmount == 0f)
            {
                UpgradeLVLTXT[i].text = "LVL1";
            }
            if (ScrollUpgradeBar[i].fillAmount == 0.25f)
            {
                UpgradeLVLTXT[i].text = "LVL2";
            }
            if (ScrollUpgradeBar[i].fillAmount == 0.5f)
            {
                UpgradeLVLTXT[i].text = "LVL3";
            }
            if (ScrollUpgradeBar[i].fillAmount == 0.75f)
            {
                UpgradeLVLTXT[i].text = "LVL4";
            }
            if (ScrollUpgradeBar[i].fillAmount == 1f)
            {
                UpgradeLVLTXT[i].text = "LVL MAX..";
            }
        }
    }
    /// <summary>
    /// Back from a weapon list to the categories, hiding both gun displays.
    /// </summary>
    public void CWBBT()
    {
        BTNSound_2 ();
        WeaponsCategories.enabled = true;
        ChoosWeapon.enabled = false;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    /// <summary>
    /// Back from the categories: with the Weapon flag at 1 it clears the flag and loads Splash, and
    /// otherwise it returns to the after-level screen.
    /// </summary>
    public void WCBBT()
    {
        BTNSound_2 ();
        if (PlayerPrefs.GetInt("Weapon") == 1)
        {
            PlayerPrefs.SetInt("Weapon", 0);
            Debug.Log("Menu");
            // The assignment after LoadLevel still runs, because the scene switch happens after
            // this method returns.
            Application.LoadLevel("Splash");
            BackINT = 0;
        }
        else
        {
            Debug.Log("Afterlvl");
            AfterlvlChoosWeapon.enabled = true;
            WeaponsCategories.enabled = false;
            ChoosWeapon.enabled = false;
            GunDisplay.SetActive(false);
            EquipGunDisplay.SetActive(true);
        }
    }

    /// <summary>
    /// Back from the upgrade screen: with the Upgrade flag at 1 it clears the flag and loads
    /// Splash, and otherwise it returns to the after-level screen.
    /// </summary>
    public void UWBBT()
    {
        BTNSound_2 ();
        if (PlayerPrefs.GetInt("Upgrade") == 1)
        {
            PlayerPrefs.SetInt("Upgrade", 0);
            Debug.Log("Menu");
            Application.LoadLevel("Splash");
            BackINT = 0;
        }
        else
        {
            // UPG_DemoTask step 8 to 9 happens here, when leaving the upgrade screen.
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 8)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",9);
            }
            Debug.Log("Afterlvl");
            AfterlvlChoosWeapon.enabled = true;
            UpgardeWeapon.enabled = false;
            GunDisplay.SetActive(false);
            EquipGunDisplay.SetActive(true);
        }
    }

    /// <summary>
    /// Starts a level. The banner is hidden first. If Warn_Gun1 or Warn_Gun2 is 0, the game spends
    /// 2 health and loads Loading, or opens the energy popup when health is below 2. With both
    /// flags non-zero, the difficulty popup comes first.
    /// </summary>
    public void StartBT()
    {
        GameObject Objb = GameObject.Find ("SOUND");
        if(Objb)
        {
            GoogleMobileAdsDemoScript OBJB=Objb.GetComponent<GoogleMobileAdsDemoScript> ();
            OBJB.HideBannerAds ();
        }

        // UPG_DemoTask step 9 to 10, the last step in this class.
        if (PlayerPrefs.GetInt("UPG_DemoTask") == 9)
        {
            PlayerPrefs.SetInt("UPG_DemoTask",10);
        }

        BTNSound ();
        // Health is only taken when at least 2 remains, so ZF3D_HEALTH never goes below 0 here.
        if (PlayerPrefs.GetInt("Warn_Gun1") == 0 || PlayerPrefs.GetInt("Warn_Gun2") == 0)
        {
            if (PlayerPrefs.GetInt("ZF3D_HEALTH") >= 2)
            {
                PlayerPrefs.SetInt("ZF3D_HEALTH", (PlayerPrefs.GetInt("ZF3D_HEALTH") - 2));
                Application.LoadLevel("Loading");
            }
            else
            {
                ALAEBT();
            }
        }
        else
        {
            Difficulti_Open ();
        }
    }

    /// <summary>
    /// Keep-going button of the difficulty popup: the same health check and cost as StartBT.
    /// </summary>
    public void  Diffi_Keep_Go_Click()
    {
        BTNSound ();
        if (PlayerPrefs.GetInt("ZF3D_HEALTH") >= 2)
        {
            PlayerPrefs.SetInt("ZF3D_HEALTH", (PlayerPrefs.GetInt("ZF3D_HEALTH") - 2));
            Application.LoadLevel("Loading");
        }
        else
        {
            ALAEBT();
        }
    }
    /// <summary>
    /// Upgrade button of the difficulty popup: it closes the popup and opens the primary gun's
    /// upgrade screen.
    /// </summary>
    public void  Diffi_UpgradeGun()
    {
        DifficultiCan.enabled = false;
        Upgrade_Primary ();
    }
    /// <summary>
    /// Yes button of the upgrade prompt, with the same result as Diffi_UpgradeGun.
    /// </summary>
    public void  Upgrade_Your_Gun_YES_Click()
    {
        UpgradeYour_GunCan.enabled = false;
        Upgrade_Primary ();
    }

    /// <summary>
    /// Opens the categories from the after-level screen.
    /// </summary>
    public void SWeaponsBT()
    {
        BTNSound ();
        WeaponsCategories.enabled =true;
        AfterlvlChoosWeapon.enabled=false;
        ChoosWeapon.enabled=false;
        GunDisplay.SetActive (false);
        EquipGunDisplay.SetActive (false);
    }

    /// <summary>
    /// Opens gun browsing on the primary gun's category. AutoSelectedGun picks the category and
    /// gun, and U_BulletBT prices the bullet part and turns the model.
    /// </summary>
    public void SplashWeaponBT()
    {
        BTNSound();
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = false;
        ChoosWeapon.enabled = false;
        GunDisplay.SetActive(true);
        EquipGunDisplay.SetActive(false);
        AutoSelectedGun();
        U_BulletBT();
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = true;
        }

        // Gun 5 is in neither the LBT nor the RBT rifle cycle, so for it all rifle markers and
        // both arrow images are hidden.
        if (GUN_IDNEX == 5)
        {
            RifelArr[0].enabled = false;
            RifelArr[1].enabled = false;
            RifelArr[2].enabled = false;
            RifelArr[3].enabled = false;
            LBT1.enabled = false;
            RBT1.enabled = false;
        }

    }

    /// <summary>
    /// Opens the item list. ItemBT selects item 2.
    /// </summary>
    public void SplashItemBT()
    {
        BTNSound();
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = false;
        ChoosWeapon.enabled = true;
        EquipGunDisplay.SetActive(false);
        ItemBT();
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = true;
        }
    }

    /// <summary>
    /// Opens the item list on the item saved in slot 1 (equippeditem). ItemBT first selects item 2,
    /// then ShowItem swaps in the saved item's text and prices. An empty slot reads 0: ShowItem
    /// does nothing, Update hides every item model, and item 2's text stays.
    /// </summary>
    public void Equip_Item_1()
    {
        BTNSound();
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = false;
        ChoosWeapon.enabled = true;
        EquipGunDisplay.SetActive(false);
        ItemBT();
        ITEM_IDNEX = PlayerPrefs.GetInt("equippeditem");
        ShowItem(ITEM_IDNEX);
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = true;
        }
    }

    /// <summary>
    /// Same as Equip_Item_1, reading slot 2 (equippeditem2).
    /// </summary>
    public void Equip_Item_2()
    {
        BTNSound();
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = false;
        ChoosWeapon.enabled = true;
        EquipGunDisplay.SetActive(false);
        ItemBT();
        ITEM_IDNEX = PlayerPrefs.GetInt("equippeditem2");
        ShowItem(ITEM_IDNEX);
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = true;
        }
    }

    /// <summary>
    /// Same as Equip_Item_1, reading slot 3 (equippeditem3).
    /// </summary>
    public void Equip_Item_3()
    {
        BTNSound();
        AfterlvlChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = false;
        ChoosWeapon.enabled = true;
        EquipGunDisplay.SetActive(false);
        ItemBT();
        ITEM_IDNEX = PlayerPrefs.GetInt("equippeditem3");
        ShowItem(ITEM_IDNEX);
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = true;
        }
    }

    /// <summary>
    /// Opens the upgrade screen on the current GUN_IDNEX without reloading it from PlayerPrefs.
    /// </summary>
    public void SplashUpgradeBT()
    {
        // UPG_DemoTask advances one step only when the expected action comes in order: here 1 to
        // 2, U_MuzzleBT 2 to 3, a purchase 3 to 4, U_ClipBT 4 to 5, a purchase 5 to 6, U_BulletBT
        // 6 to 7, a purchase 7 to 8, UWBBT 8 to 9, StartBT 9 to 10.
        if (PlayerPrefs.GetInt("UPG_DemoTask") == 1)
        {
            PlayerPrefs.SetInt("UPG_DemoTask",2);
        }
        BTNSound();
        AfterlvlChoosWeapon.enabled = false;
        ChoosWeapon.enabled = false;
        UpgardeWeapon.enabled = true;
        GunDisplay.SetActive(true);
        EquipGunDisplay.SetActive(false);
        // Labels start at LVL1, and PowerBarSeting rewrites each one once its bar settles on a
        // quarter.
        for (int i = 0; i < UpgradeLVLTXT.Length; i++)
        {
            UpgradeLVLTXT[i].text = "LVL1";
        }

        U_BulletBT();
        for (int i = 0; i < AllGun.Length; i++)
        {
            AllGun[i].GetComponent<swipe2>().enabled = false;
        }
    }

    /// <summary>
    /// Returns to Splash with BackINT 1.
    /// </summary>
    public void ALCWBackBT()
    {
        BTNSound_2 ();
        Application.LoadLevel("Splash");
        BackINT = 1;
    }
    /// <summary>
    /// The popup openers here and below share one pattern: enable one canvas and hide both 3D gun
    /// displays. ALCBT closes the popups and restores the display that fits the screen underneath.
    /// </summary>
    public void ALAMBT()
    {
        BTNSound_2 ();
        ALMoney.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    public void ALAGBT()
    {
        BTNSound_2 ();
        ALGold.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    /// <summary>
    /// Energy popup, also reached from StartBT and Diffi_Keep_Go_Click when health is below 2.
    /// </summary>
    public void ALAEBT()
    {
        BTNSound_2 ();
        ALEnergy.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    public void ALDCBT()
    {
        BTNSound_2 ();
        DC.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    public void ALDRBT()
    {
        BTNSound_2 ();
        DR.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    public void ACBT()
    {
        BTNSound_2 ();
        ACH.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    public void PCBT()
    {
        BTNSound_2 ();
        PC.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    public void SalePackBT()
    {
        BTNSound_2 ();
        SalePackCanvas.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }
    /// <summary>
    /// Not-enough popup after a failed upgrade purchase. CheckClick, set just before, records which
    /// currency was short.
    /// </summary>
    void NO_ENF_Open()
    {
        BTNSound_2 ();
        No_EnoughMoneyCan.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }

    /// <summary>
    /// Yes button of the not-enough popup: CheckClick 1, set by the gold path, opens the gold
    /// popup, and any other value opens the money popup.
    /// </summary>
    public void NO_ENF_UPG_YES()
    {
        BTNSound ();
        if (PlayerPrefs.GetInt ("CheckClick") == 1) {
            ALAGBT ();
        } else {
            ALAMBT ();
        }
    }


    /// <summary>
    /// Unlike the plain openers, this one and the rate, upgrade-prompt and gun-sale openers also
    /// call SoundManager.BTN_Click_Partical when SOUND exists.
    /// </summary>
    void InviteFriends_Open()
    {
        BTNSound_2 ();
        InviteFriendsCan.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
        GameObject SoundObj = GameObject.Find("SOUND");
        if (SoundObj)
        {
            SoundObj.GetComponent<SoundManager>().BTN_Click_Partical();
        }
    }

    void UpgradeYourGun_Open()
    {
        BTNSound_2 ();
        UpgradeYour_GunCan.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
        GameObject SoundObj = GameObject.Find("SOUND");
        if (SoundObj)
        {
            SoundObj.GetComponent<SoundManager>().BTN_Click_Partical();
        }
    }

    /// <summary>
    /// Rate popup, which Start opens until RateUS_Click_Done is 1.
    /// </summary>
    void RateUS_Open()
    {
        BTNSound_2 ();
        RateUSCan.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
        GameObject SoundObj = GameObject.Find("SOUND");
        if (SoundObj)
        {
            SoundObj.GetComponent<SoundManager>().BTN_Click_Partical();
        }
    }

    /// <summary>
    /// Popup raised by the NO_EnoughStarAlert_Open flag in Start.
    /// </summary>
    void NOEnoughStarAlert_Open()
    {
        BTNSound_2 ();
        NO_EnoughStarCanvas.enabled=true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
        
    }

    /// <summary>
    /// Sale popup opened by Start. The gun it offers is the one stored in GunSale_Click just
    /// before.
    /// </summary>
    void GunSaleAlert_Open()
    {
        BTNSound_2 ();
        Gun_SaleCanvas.enabled=true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
        GameObject SoundObj = GameObject.Find("SOUND");
        if (SoundObj)
        {
            SoundObj.GetComponent<SoundManager>().BTN_Click_Partical();
        }
    }

    /// <summary>
    /// Difficulty popup, shown by StartBT when both Warn_Gun flags are non-zero.
    /// </summary>
    void Difficulti_Open()
    {
        BTNSound_2 ();
        DifficultiCan.enabled = true;
        GunDisplay.SetActive(false);
        EquipGunDisplay.SetActive(false);
    }

    /// <summary>
    /// ALCBT closes every popup and clears Random_Alert_Open. RateUS_Click_Done at 1 makes Start
    /// choose between the invite and upgrade popups from then on.
    /// </summary>
    public void RateUS_BTN_Click()
    {
        BTNSound ();
        ALCBT ();
        PlayerPrefs.SetInt("RateUS_Click_Done",1);
        
        GameObject SoundObj = GameObject.Find("SOUND");
        if (SoundObj)
        {
            SoundObj.GetComponent<SoundManager>().RateUS();
        }
    }

    /// <summary>
    /// The popups from here down are not closed by ALCBT; each has its own closing button.
    /// </summary>
    public void AL_Purchased_Open()
    {
        BTNSound_2 ();
        Already_Purchased.enabled=true;
    }
    public void AL_Purchased_OK()
    {
        BTNSound ();
        Already_Purchased.enabled=false;
    }
    /// <summary>
    /// No-internet and wait popups both close through AfterSomeTime_and_NOInternet_OK_BTN.
    /// </summary>
    public void NOInterNet_Open()
    {
        BTNSound_2 ();
        No_Intrnet.enabled=true;
    }
    public void AfterSomeTime_Open()
    {
        BTNSound_2 ();
        AfterSome_Time.enabled=true;
    }
    /// <summary>
    /// Closes both popups together, whichever of them was open.
    /// </summary>
    public void AfterSomeTime_and_NOInternet_OK_BTN()
    {
        BTNSound_2 ();
        AfterSome_Time.enabled=false;
        No_Intrnet.enabled=false;
    }

    /// <summary>
    /// Reward video popup; it is not closed by ALCBT or by any method here.
    /// </summary>
    public void RewardVideo_Alert_Open()
    {
        BTNSound_2 ();
        RewardVideo_Can.enabled=true;
    }

    /// <summary>
    /// Closes every popup canvas except the four that have their own buttons, then restores the gun
    /// displays for the screen underneath.
    /// </summary>
    public void ALCBT()
    {
        PlayerPrefs.SetInt("Random_Alert_Open",0);
        BTNSound_2 ();
        DC.enabled = false;
        DR.enabled = false;
        ACH.enabled = false;
        PC.enabled = false;
        ALMoney.enabled = false;
        ALGold.enabled = false;
        ALEnergy.enabled = false;
        EquipItemCanvas.enabled = false;
        SalePackCanvas.enabled = false;
        No_EnoughMoneyCan.enabled = false;
        RateUSCan.enabled = false;
        InviteFriendsCan.enabled = false;
        DifficultiCan.enabled = false;
        UpgradeYour_GunCan.enabled = false;
        NO_EnoughStarCanvas.enabled=false;
        Gun_SaleCanvas.enabled=false;

        // GunDisplay comes back on the list or upgrade screen unless MAIN_IDNEX is 1.
        // EquipGunDisplay comes back on the after-level screen, and is kept off on the categories.
        if (ChoosWeapon.enabled || UpgardeWeapon.enabled)
        {
            if(MAIN_IDNEX!=1)
            {
                GunDisplay.SetActive(true);
            }
        }
        if (AfterlvlChoosWeapon.enabled)
        {
            EquipGunDisplay.SetActive(true);
        }
        if (WeaponsCategories.enabled)
        {
            EquipGunDisplay.SetActive(false);
        }
        // With items 2, 3, 5 or 6 selected, GunDisplay is hidden again. Items 1 and 4 leave it as
        // set above, and ITEM_IDNEX 0 (a weapon list) keeps it shown.
        if (ITEM_IDNEX == 2 || ITEM_IDNEX == 3 || ITEM_IDNEX == 5 || ITEM_IDNEX == 6)
        {
            GunDisplay.SetActive(false);
        }
    }


    /// <summary>
    /// Steps back through the category saved in PRSSN: 1 pistol, 2 rifle, 3 shotgun, 4 sniper. The
    /// enabled marker, not GUN_IDNEX, decides the next gun, and any other PRSSN does nothing.
    /// </summary>
    public void LBT()
    {
        BTNSound();
        if (PlayerPrefs.GetInt("PRSSN") == 1)
        {
            // The pistol list holds guns 1 and 2, so a press switches between them.
            if (PistolArr[0].enabled)
            {
                PistolArr[0].enabled = false;
                PistolArr[1].enabled = true;
                GUN_IDNEX = 2;
            }
            else if (PistolArr[1].enabled = true)
            {
                PistolArr[0].enabled = true;
                PistolArr[1].enabled = false;
                GUN_IDNEX = 1;
            }
        }
        else if (PlayerPrefs.GetInt("PRSSN") == 2)
        {
            // Rifle order going back, wrapping: 3 to 7, 7 to 6, 6 to 4, 4 to 3. If no rifle marker
            // is enabled, nothing changes.
            if (RifelArr[0].enabled)
            {
                RifelArr[0].enabled = false;
                RifelArr[1].enabled = false;
                RifelArr[2].enabled = false;
                RifelArr[3].enabled = true;
                GUN_IDNEX = 7;
            }
            else if (RifelArr[3].enabled)
            {
                RifelArr[0].enabled = false;
                RifelArr[1].enabled = false;
                RifelArr[2].enabled = true;
                RifelArr[3].enabled = false;
                GUN_IDNEX = 6;
            }
            else if (RifelArr[2].enabled)
            {
                RifelArr[0].enabled = false;
                RifelArr[1].enabled = true;
                RifelArr[2].enabled = false;
                RifelArr[3].enabled = false;
                GUN_IDNEX = 4;
            }
            else if (RifelArr[1].enabled)
            {
                RifelArr[0].enabled = true;
                RifelArr[1].enabled = false;
                RifelArr[2].enabled = false;
                RifelArr[3].enabled = false;
                GUN_IDNEX = 3;
            }
        }
        else if (PlayerPrefs.GetInt("PRSSN") == 3)
        {
            // Shotgun order going back: 8 to 10, 10 to 9, 9 to 8.
            if (SGArr[0].enabled)
            {
                SGArr[0].enabled = false;
                SGArr[1].enabled = false;
                SGArr[2].enabled = true;
                GUN_IDNEX = 10;
            }
            else if (SGArr[2].enabled)
            {
                SGArr[0].enabled = false;
                SGArr[1].enabled = true;
                SGArr[2].enabled = false;
                GUN_IDNEX = 9;
            }
            else if (SGArr[1].enabled)
            {
                SGArr[0].enabled = true;
                SGArr[1].enabled = false;
                SGArr[2].enabled = false;
                GUN_IDNEX = 8;
            }
        }
        else if (PlayerPrefs.GetInt("PRSSN") == 4)
        {
            // Sniper order going back: 11 to 15, then 14, 13, 12 and back to 11.
            if (SniperArr[0].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = true;
                GUN_IDNEX = 15;
            }
            else if (SniperArr[4].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = true;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 14;
            }
            else if (SniperArr[3].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = true;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 13;
            }
            else if (SniperArr[2].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = true;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 12;
            }
            else if (SniperArr[1].enabled)
            {
                SniperArr[0].enabled = true;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 11;
            }

        }
    }
    /// <summary>
    /// Steps forward through the PRSSN category, wrapping at the end, with the same markers as LBT.
    /// </summary>
    public void RBT()
    {
        BTNSound();
        if (PlayerPrefs.GetInt("PRSSN") == 1)
        {
            if (PistolArr[0].enabled)
            {
                PistolArr[0].enabled = false;
                PistolArr[1].enabled = true;
                GUN_IDNEX = 2;
            }
            else if (PistolArr[1].enabled = true)
            {
                PistolArr[0].enabled = true;
                PistolArr[1].enabled = false;
                GUN_IDNEX = 1;
            }
        }
        else if (PlayerPrefs.GetInt("PRSSN") == 2)
        {
            // Rifle order going forward: 3 to 4, 4 to 6, 6 to 7, 7 to 3.
            if (RifelArr[0].enabled)
            {
                RifelArr[0].enabled = false;
                RifelArr[1].enabled = true;
                RifelArr[2].enabled = false;
                RifelArr[3].enabled = false;
                GUN_IDNEX = 4;
            }
            else if (RifelArr[1].enabled)
            {
                RifelArr[0].enabled = false;
                RifelArr[1].enabled = false;
                RifelArr[2].enabled = true;
                RifelArr[3].enabled = false;
                GUN_IDNEX = 6;
            }
            else if (RifelArr[2].enabled)
            {
                RifelArr[0].enabled = false;
                RifelArr[1].enabled = false;
                RifelArr[2].enabled = false;
                RifelArr[3].enabled = true;
                GUN_IDNEX = 7;
            }
            else if (RifelArr[3].enabled)
            {
                RifelArr[0].enabled = true;
                RifelArr[1].enabled = false;
                RifelArr[2].enabled = false;
                RifelArr[3].enabled = false;
                GUN_IDNEX = 3;
            }
        }
        else if (PlayerPrefs.GetInt("PRSSN") == 3)
        {
            // Shotgun order going forward: 8 to 9, 9 to 10, 10 to 8.
            if (SGArr[0].enabled)
            {
                SGArr[0].enabled = false;
                SGArr[1].enabled = true;
                SGArr[2].enabled = false;
                GUN_IDNEX = 9;
            }
            else if (SGArr[1].enabled)
            {
                SGArr[0].enabled = false;
                SGArr[1].enabled = false;
                SGArr[2].enabled = true;
                GUN_IDNEX = 10;
            }

            else if (SGArr[2].enabled)
            {
                SGArr[0].enabled = true;
                SGArr[1].enabled = false;
                SGArr[2].enabled = false;
                GUN_IDNEX = 8;
            }
        }
        else if (PlayerPrefs.GetInt("PRSSN") == 4)
        {
            // Sniper order going forward: 11 to 12, through 15, then back to 11.
            if (SniperArr[0].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = true;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 12;
            }
            else if (SniperArr[1].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = true;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 13;
            }
            else if (SniperArr[2].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = true;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 14;
            }
            else if (SniperArr[3].enabled)
            {
                SniperArr[0].enabled = false;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = true;
                GUN_IDNEX = 15;
            }
            else if (SniperArr[4].enabled)
            {
                SniperArr[0].enabled = true;
                SniperArr[1].enabled = false;
                SniperArr[2].enabled = false;
                SniperArr[3].enabled = false;
                SniperArr[4].enabled = false;
                GUN_IDNEX = 11;
            }
        }
    }

    /// <summary>
    /// DRR1BT to DRR7BT each switch on one TickArr image, and nothing in this class switches them
    /// off.
    /// </summary>
    public void DRR1BT()
    {
        BTNSound();
        TickArr[0].enabled = true;
    }
    public void DRR2BT()
    {
        BTNSound();
        TickArr[1].enabled = true;
    }
    public void DRR3BT()
    {
        BTNSound();
        TickArr[2].enabled = true;
    }
    public void DRR4BT()
    {
        BTNSound();
        TickArr[3].enabled = true;
    }
    public void DRR5BT()
    {
        BTNSound();
        TickArr[4].enabled = true;
    }
    public void DRR6BT()
    {
        BTNSound();
        TickArr[5].enabled = true;
    }
    public void DRR7BT()
    {
        BTNSound();
        TickArr[6].enabled = true;
    }
    /// <summary>
    /// Switches the list screen to items. It selects item 2 through Item_2, which fills its text
    /// and prices, hides the RL images and GunDisplay, and shows only the item buttons. With
    /// GunDisplay off, the next Update shows the item panel.
    /// </summary>
    public void ItemBT()
    {
        BTNSound();
        MAIN_IDNEX = 2;
        ITEM_IDNEX = 2;
        Item_2();
        RL[0].enabled = false;
        RL[1].enabled = false;
        RL[2].enabled = false;
        ChoosWeapon.enabled = true;
        WeaponsCategories.enabled = false;
        GunDisplay.SetActive(false);

        for (int i = 0; i < Rifel_BTN.Length; i++)
        {
            Rifel_BTN[i].SetActive(false);
        }

        for (int a = 0; a < ShotGun_BTN.Length; a++)
        {
            ShotGun_BTN[a].SetActive(false);
        }

        for (int v = 0; v < Sniper_BTN.Length; v++)
        {
            Sniper_BTN[v].SetActive(false);
        }

        for (int i = 0; i < Item_BTN.Length; i++)
        {
            Item_BTN[i].SetActive(true);
        }

        for (int i = 0; i < Pistol_BTN.Length; i++)
        {
            Pistol_BTN[i].SetActive(false);
        }
    }
    /// <summary>
    /// Pistol category: PRSSN 1 makes LBT and RBT cycle guns 1 and 2. The first marker is enabled
    /// whichever gun is shown.
    /// </summary>
    public void PistolBT()
    {
        PlayerPrefs.SetInt("PRSSN", 1);
        BTNSound();
        MAIN_IDNEX = 4;
        ITEM_IDNEX = 0;

        ChoosWeapon.enabled = true;
        WeaponsCategories.enabled = false;
        GunDisplay.SetActive(true);
        RL[0].enabled = true;
        RL[1].enabled = true;
        RL[2].enabled = true;
        // The equipped primary gun is shown only if it is a pistol, 1 or 2; otherwise gun 1 is
        // shown.
        if (PlayerPrefs.GetInt("EquippedGun1") > 0 && PlayerPrefs.GetInt("EquippedGun1") < 3)
        {
            GUN_IDNEX = PlayerPrefs.GetInt("EquippedGun1");
        }
        else
        {
            GUN_IDNEX = 1;
        }

        for (int i = 0; i < Rifel_BTN.Length; i++)
        {
            Rifel_BTN[i].SetActive(false);
        }

        for (int a = 0; a < ShotGun_BTN.Length; a++)
        {
            ShotGun_BTN[a].SetActive(false);
        }

        for (int v = 0; v < Sniper_BTN.Length; v++)
        {
            Sniper_BTN[v].SetActive(false);
        }

        for (int i = 0; i < Item_BTN.Length; i++)
        {
            Item_BTN[i].SetActive(false);
        }

        for (int i = 0; i < Pistol_BTN.Length; i++)
        {
            Pistol_BTN[i].SetActive(true);
        }
        PistolArr[0].enabled=true;
        PistolArr[1].enabled=false;
    }

    /// <summary>
    /// Rifle category: PRSSN 2.
    /// </summary>
    public void RifelBT()
    {
        BTNSound();
        PlayerPrefs.SetInt("PRSSN", 2);
        MAIN_IDNEX = 2;
        ITEM_IDNEX = 0;

        ChoosWeapon.enabled = true;
        WeaponsCategories.enabled = false;
        GunDisplay.SetActive(true);
        RL[0].enabled = true;
        RL[1].enabled = true;
        RL[2].enabled = true;

        // EquippedGun1 is kept only when it is 3 or 4. Any other value, including the rifles 6 and
        // 7, opens on gun 3.
        if (PlayerPrefs.GetInt("EquippedGun1") > 2 && PlayerPrefs.GetInt("EquippedGun1") <5)
        {
            GUN_IDNEX = PlayerPrefs.GetInt("EquippedGun1");
        }
        else
        {
            GUN_IDNEX = 3;
        }

        for (int i = 0; i < Rifel_BTN.Length; i++)
        {
            Rifel_BTN[i].SetActive(true);
        }

        for (int a = 0; a < ShotGun_BTN.Length; a++)
        {
            ShotGun_BTN[a].SetActive(false);
        }

        for (int v = 0; v < Sniper_BTN.Length; v++)
        {
            Sniper_BTN[v].SetActive(false);
        }

        for (int i = 0; i < Item_BTN.Length; i++)
        {
            Item_BTN[i].SetActive(false);
        }

        for (int i = 0; i < Pistol_BTN.Length; i++)
        {
            Pistol_BTN[i].SetActive(false);
        }
        RifelArr[0].enabled=true;
        RifelArr[1].enabled=false;
        RifelArr[2].enabled=false;
        RifelArr[3].enabled=false;
    }


    /// <summary>
    /// Shotgun category: PRSSN 3. GUN_IDNEX is EquippedGun1 when it is 8 to 10, and 8 otherwise.
    /// </summary>
    public void SGBT()
    {
        BTNSound();
        PlayerPrefs.SetInt("PRSSN", 3);
        MAIN_IDNEX = 3;
        ITEM_IDNEX = 0;


        GunDisplay.SetActive(true);
        ChoosWeapon.enabled = true;
        WeaponsCategories.enabled = false;
        RL[0].enabled = true;
        RL[1].enabled = true;
        RL[2].enabled = true;

        // The range 8 to 10 covers exactly the shotgun guns of SGArr.
        if (PlayerPrefs.GetInt("EquippedGun1") > 7 && PlayerPrefs.GetInt("EquippedGun1") < 11)
        {
            GUN_IDNEX = PlayerPrefs.GetInt("EquippedGun1");
        }
        else
        {
            GUN_IDNEX = 8;
        }

        for (int i = 0; i < Rifel_BTN.Length; i++)
        {
            Rifel_BTN[i].SetActive(false);
        }

        for (int a = 0; a < ShotGun_BTN.Length; a++)
        {
            ShotGun_BTN[a].SetActive(true);
        }

        for (int v = 0; v < Sniper_BTN.Length; v++)
        {
            Sniper_BTN[v].SetActive(false);
        }

        for (int i = 0; i < Item_BTN.Length; i++)
        {
            Item_BTN[i].SetActive(false);
        }

        for (int i = 0; i < Pistol_BTN.Length; i++)
        {
            Pistol_BTN[i].SetActive(false);
        }
        SGArr[0].enabled=true;
        SGArr[1].enabled=false;
        SGArr[2].enabled=false;
    }


    /// <summary>
    /// Sniper category: PRSSN 4, with the secondary slot's gun shown.
    /// </summary>
    public void SnpBT()
    {
        BTNSound();
        PlayerPrefs.SetInt("PRSSN", 4);
        MAIN_IDNEX = 4;
        ITEM_IDNEX = 0;

        ChoosWeapon.enabled = true;
        WeaponsCategories.enabled = false;
        GunDisplay.SetActive(true);
        RL[0].enabled = true;
        RL[1].enabled = true;
        RL[2].enabled = true;

        // EquippedGun2 is taken with no range check. A saved 0 gives GUN_IDNEX 0, which Update
        // treats as no gun.
        GUN_IDNEX = PlayerPrefs.GetInt("EquippedGun2");

        for (int i = 0; i < Rifel_BTN.Length; i++)
        {
            Rifel_BTN[i].SetActive(false);
        }

        for (int a = 0; a < ShotGun_BTN.Length; a++)
        {
            ShotGun_BTN[a].SetActive(false);
        }

        for (int v = 0; v < Sniper_BTN.Length; v++)
        {
            Sniper_BTN[v].SetActive(true);
        }

        for (int i = 0; i < Item_BTN.Length; i++)
        {
            Item_BTN[i].SetActive(false);
        }

        for (int i = 0; i < Pistol_BTN.Length; i++)
        {
            Pistol_BTN[i].SetActive(false);
        }
        SniperArr[0].enabled=true;
        SniperArr[1].enabled=false;
        SniperArr[2].enabled=false;
        SniperArr[3].enabled=false;
        SniperArr[4].enabled=false;
    }

    /// <summary>
    /// Shows gun 5 with only the third RL image enabled. PRSSN and MAIN_IDNEX keep their earlier
    /// values, so the arrows still cycle the previous category.
    /// </summary>
    public void Machine_GunBT()
    {
        BTNSound();

        RL[0].enabled = false;
        RL[1].enabled = false;
        ITEM_IDNEX = 0;

        ChoosWeapon.enabled = true;
        WeaponsCategories.enabled = false;
        GunDisplay.SetActive(true);
        RL[0].enabled = false;
        RL[1].enabled = false;
        RL[2].enabled = true; 

        for (int i = 0; i < Rifel_BTN.Length; i++)
        {
            Rifel_BTN[i].SetActive(false);
        }

        for (int a = 0; a < ShotGun_BTN.Length; a++)
        {
            ShotGun_BTN[a].SetActive(false);
        }

        for (int v = 0; v < Sniper_BTN.Length; v++)
        {
            Sniper_BTN[v].SetActive(false);
        }

        for (int i = 0; i < Item_BTN.Length; i++)
        {
            Item_BTN[i].SetActive(false);
        }

        for (int i = 0; i < Pistol_BTN.Length; i++)
        {
            Pistol_BTN[i].SetActive(false);
        }
        BTNSound();
        GUN_IDNEX = 5;
    }

    /// <summary>
    /// Opens the category that holds PRIMARY_GUN: below 8 the rifle list, which also covers 0 to 2,
    /// 8 to 10 the shotgun list, 11 to 15 the sniper list, and 16 and up no list. The last line
    /// puts PRIMARY_GUN back, since each category handler set its own default.
    /// </summary>
    void AutoSelectedGun()
    {
        GUN_IDNEX = PlayerPrefs.GetInt("PRIMARY_GUN");
        if (GUN_IDNEX < 8)
        {
            RifelBT();
        }
        else if (GUN_IDNEX < 11)
        {
            SGBT();
        }
        else if (GUN_IDNEX < 16)
        {
            SnpBT();
        }
        // Example: primary 6 makes RifelBT set 3, because 6 is outside 3 to 4, and this line
        // restores 6.
        GUN_IDNEX = PlayerPrefs.GetInt("PRIMARY_GUN");
    }

    /// <summary>
    /// Selects gun 5 without changing category, screens or markers.
    /// </summary>
    public void Rifel_5()
    {
        BTNSound();
        
        GUN_IDNEX = 5;
    }

    /// <summary>
    /// Item_1 to Item_7 set the shown item, save it under item for the equip buttons, and write its
    /// text and prices. The prices here are separate literals from the ones ItemsBuyByMoney and
    /// ItemsBuyByGold charge; they match today, and both must change together.
    /// </summary>
    public void Item_1()
    {
        BTNSound();
        ITEM_IDNEX = 1;
        PlayerPrefs.SetInt("item", 1);
        ItemInfoTXT.text = "Destroy Terrorist By Grenade";
        BuyItemMoney.text = "2500";
        BuyItemGold.text = "25";
    }
    public void Item_2()
    {
        BTNSound();
        ITEM_IDNEX = 2;
        PlayerPrefs.SetInt("item", 2);
        ItemInfoTXT.text = "Fill Your Blood With First Aid Kit";
        BuyItemMoney.text = "1000";
        BuyItemGold.text = "10";
    }
    public void Item_3()
    {
        BTNSound();
        ITEM_IDNEX = 3;
        PlayerPrefs.SetInt("item", 3);
        ItemInfoTXT.text = "Stop Reducing Your Ammo";
        BuyItemMoney.text = "2000";
        BuyItemGold.text = "20";
    }
    public void Item_4()
    {
    }
    public void Item_5()
    {
        BTNSound();
        ITEM_IDNEX = 4;
        PlayerPrefs.SetInt("item", 4);
        ItemInfoTXT.text = "Damage Increse By Using This Bullet";
        BuyItemMoney.text = "2000";
        BuyItemGold.text = "20";
    }
    public void Item_6()
    {
        BTNSound();
        ITEM_IDNEX = 5;
        PlayerPrefs.SetInt("item", 5);
        ItemInfoTXT.text = "Increase Your 3 Health Point";
        BuyItemMoney.text = "300";
        BuyItemGold.text = "3";
    }
    public void Item_7()
    {
        BTNSound();
        ITEM_IDNEX = 6;
        PlayerPrefs.SetInt("item", 6);
        ItemInfoTXT.text = "Increase Your Health Full";
        BuyItemMoney.text = "1000";
        BuyItemGold.text = "10";
    }

    /// <summary>
    /// Shows an item's own text and prices by its index (Item_4 is empty, so 4 to 6 are Item_5
    /// to Item_7).
    /// </summary>
    void ShowItem(int index)
    {
        // Any index outside 1 to 6, including 0 from an empty slot, matches no branch and changes
        // nothing.
        if (index == 1) Item_1();
        else if (index == 2) Item_2();
        else if (index == 3) Item_3();
        else if (index == 4) Item_5();
        else if (index == 5) Item_6();
        else if (index == 6) Item_7();
    }

    /// <summary>
    /// Opens the slot picker. EquipItem_1BT to EquipItem_3BT close it.
    /// </summary>
    public void EquipItemCanOpen()
    {
        BTNSound();
        EquipItemCanvas.enabled = true;
    }

    /// <summary>
    /// Copies the last selected item number into slot 1, where Equip_Item_1 reads it back. The same
    /// item may sit in several slots.
    /// </summary>
    public void EquipItem_1BT()
    {
        BTNSound();
        PlayerPrefs.SetInt("equippeditem", PlayerPrefs.GetInt("item"));
        EquipItemCanvas.enabled = false;
    }
    public void EquipItem_2BT()
    {
        BTNSound();
        PlayerPrefs.SetInt("equippeditem2", PlayerPrefs.GetInt("item"));
        EquipItemCanvas.enabled = false;
    }
    public void EquipItem_3BT()
    {
        BTNSound();
        PlayerPrefs.SetInt("equippeditem3", PlayerPrefs.GetInt("item"));
        EquipItemCanvas.enabled = false;
    }
    /// <summary>
    /// The body part covers stability and reload. CoinPrize is the sum of the next-level prices of
    /// both, and a stat already at level 4 adds nothing. Example: stability level 1 and reload
    /// level 0 give 184 + 100 = 284 base coins.
    /// </summary>
    public void U_BodyBT()
    {
        BTNSound();
        CoinPrize = 0;
        GemsPrize = 0;
        int COUNTER = 0, L1 = 0, L3 = 0;
        // The price controls are switched on first so that a part selected after a maxed one shows
        // again. The level check below may hide them.
        UpgradeBTN_True();
        string STABILITY = "GUN_" + (GUN_IDNEX) + "_STABILITY_SLOT";
        string STABILITYS = "GUN_" + (GUN_IDNEX) + "_STABILITY";

        if (PlayerPrefs.GetInt(STABILITY) == 0)
        {
            CoinPrize = CoinPrize + 162;
            L1 = 0;
        }
        else if (PlayerPrefs.GetInt(STABILITY) == 1)
        {
            CoinPrize = CoinPrize + 184;
            L1 = 1;
        }
        else if (PlayerPrefs.GetInt(STABILITY) == 2)
        {
            CoinPrize = CoinPrize + 206;
            L1 = 2;
        }
        else if (PlayerPrefs.GetInt(STABILITY) == 3)
        {
            CoinPrize = CoinPrize + 228;
            L1 = 3;
        }
        else
        {
            L1 = 4;
        }
        //-----------------------------------------------------//
        string RELOAD = "GUN_" + (GUN_IDNEX) + "_RELOAD_SLOT";
        string RELOADS = "GUN_" + (GUN_IDNEX) + "_RELOAD";


        if (PlayerPrefs.GetInt(RELOAD) == 0)
        {
            CoinPrize = CoinPrize + 100;
            L3 = 0;
        }
        else if (PlayerPrefs.GetInt(RELOAD) == 1)
        {
            CoinPrize = CoinPrize + 110;
            L3 = 1;
        }
        else if (PlayerPrefs.GetInt(RELOAD) == 2)
        {
            CoinPrize = CoinPrize + 120;
            L3 = 2;
        }
        else if (PlayerPrefs.GetInt(RELOAD) == 3)
        {
            CoinPrize = CoinPrize + 130;
            L3 = 3;
        }
        else
        {
            L3 = 4;
        }
        ///------------------------///
        if (L1 < L3)
        {
            COUNTER = L1;
        }
        else if (L3 < L1)
        {
            COUNTER = L3;
        }
        else if (L1 == L3)
        {
            COUNTER = L1;
        }
        // COUNTER is the lower of the two levels, so the price controls hide only when both stats
        // reach level 4.
        if (COUNTER >= 4)
        {
            UpgradeBTN_False();
        }
        else
        {
            UpgradeBTN_True();
        }

        UpgradeItemIndex = 1;

        // AnimCall 0 means a player tap: every rotation is stopped and the one for this part
        // starts. StopCoroutine with a name stops only coroutines started with that same name
        // string, which is how all six are started.
        if (AnimCall == 0)
        {
            StopCoroutine("RotateBodyPart");
            StopCoroutine("RotateBuletPart");
            StopCoroutine("RotateMuzzlePart");
            StopCoroutine("RotateScopePart");
            StopCoroutine("RotateStockPart");
            StopCoroutine("RotateClipPart");
            StartCoroutine("RotateBodyPart");
        }
        AnimCall = 0;
    }
    /// <summary>
    /// The bullet part covers damage only: 202, 264, 326 or 408 base coins for levels 0 to 3. From
    /// level 4 the price controls hide.
    /// </summary>
    public void U_BulletBT()
    {
        // UPG_DemoTask step 6 to 7.
        if (PlayerPrefs.GetInt("UPG_DemoTask") == 6)
        {
            PlayerPrefs.SetInt("UPG_DemoTask",7);
        }
        BTNSound();
        CoinPrize = 0;
        GemsPrize = 0;
        UpgradeBTN_True();
        string DAMAGE_SLOT = "GUN_" + (GUN_IDNEX) + "_DAMAGE_SLOT";
        string DAMAGE = "GUN_" + (GUN_IDNEX) + "_DAMAGE";
        string Get_MAxDAMAGE = "GUN_" + (GUN_IDNEX) + "_DAMAGE_MAX";
        float GotMAxDAMAGE = PlayerPrefs.GetFloat(Get_MAxDAMAGE);
        // A missing key reads as level 0, so a new gun prices its first damage upgrade.
        if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 202;
        }
        else if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 264;
        }
        else if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 326;
        }
        else if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 408;
        }
        else
        {
            UpgradeBTN_False();
        }
        UpgradeItemIndex = 2;
        if (AnimCall == 0)
        {
            StopCoroutine("RotateBodyPart");
            StopCoroutine("RotateBuletPart");
            StopCoroutine("RotateMuzzlePart");
            StopCoroutine("RotateScopePart");
            StopCoroutine("RotateStockPart");
            StopCoroutine("RotateClipPart");
            StartCoroutine("RotateBuletPart");
        }
        AnimCall = 0;
    }
    /// <summary>
    /// The muzzle part covers damage and fire rate. Example: damage level 2 (326) plus fire-rate
    /// level 3 (155) gives 481 base coins.
    /// </summary>
    public void U_MuzzleBT()
    {
        BTNSound();
        if (PlayerPrefs.GetInt("UPG_DemoTask") == 2)
        {
            PlayerPrefs.SetInt("UPG_DemoTask",3);
        }
        CoinPrize = 0;
        GemsPrize = 0;
        int COUNTER = 0, L1 = 0, L2 = 0;
        UpgradeBTN_True();
        string DAMAGE_SLOT = "GUN_" + (GUN_IDNEX) + "_DAMAGE_SLOT";
        string DAMAGE = "GUN_" + (GUN_IDNEX) + "_DAMAGE";
        string Get_MAxDAMAGE = "GUN_" + (GUN_IDNEX) + "_DAMAGE_MAX";
        float GotMAxDAMAGE = PlayerPrefs.GetFloat(Get_MAxDAMAGE);

        if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 202;
            L1 = 0;
        }
        else if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 264;
            L1 = 1;
        }
        else if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 326;
            L1 = 2;
        }
        else if (PlayerPrefs.GetInt(DAMAGE_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 408;
            L1 = 3;
        }
        else
        {
            L1 = 4;
        }
        //------------------------------------------------------------------//

        string FIRERATE_SLOT = "GUN_" + (GUN_IDNEX) + "_FIRERATE_SLOT";
        string FIRERATE = "GUN_" + (GUN_IDNEX) + "_FIRERATE";

        // Fire-rate prices per level are 90, 112, 134 and 155.
        if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 90;
            L2 = 0;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 112;
            L2 = 1;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 134;
            L2 = 2;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 155;
            L2 = 3;
        }
        else
        {
            L2 = 4;
        }

        // COUNTER is the lower of the two levels, as in U_BodyBT.
        if (L1 < L2)
        {
            COUNTER = L1;
        }
        else if (L2 < L1)
        {
            COUNTER = L2;
        }
        else if (L1 == L2)
        {
            COUNTER = L1;
        }
        if (COUNTER >= 4)
        {
            UpgradeBTN_False();
        }
        else
        {
            UpgradeBTN_True();
        }
        UpgradeItemIndex = 3;
        if (AnimCall == 0)
        {
            StopCoroutine("RotateBodyPart");
            StopCoroutine("RotateBuletPart");
            StopCoroutine("RotateMuzzlePart");
            StopCoroutine("RotateScopePart");
            StopCoroutine("RotateStockPart");
            StopCoroutine("RotateClipPart");
            StartCoroutine("RotateMuzzlePart");
        }
        AnimCall = 0;
    }
    /// <summary>
    /// The scope part covers fire rate and zoom.
    /// </summary>
    public void U_ScopeBT()
    {
        BTNSound();
        CoinPrize = 0;
        GemsPrize = 0;
        int COUNTER = 0, L1 = 0, L2 = 0;
        UpgradeBTN_True();
        string FIRERATE_SLOT = "GUN_" + (GUN_IDNEX) + "_FIRERATE_SLOT";
        string FIRERATE = "GUN_" + (GUN_IDNEX) + "_FIRERATE";

        if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 90;
            L1 = 0;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 112;
            L1 = 1;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 134;
            L1 = 2;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 156;
            L1 = 3;
        }
        else
        {
            L1 = 4;
        }
        //-------------------------------------------//
        string ZOOM_SLOT = "GUN_" + (GUN_IDNEX) + "_ZOOM_SLOT";
        string ZOOM = "GUN_" + (GUN_IDNEX) + "_ZOOM";

        // Zoom prices per level are 210, 250, 290 and 330. Example: fire-rate level 0 plus zoom
        // level 1 gives 90 + 250 = 340.
        if (PlayerPrefs.GetInt(ZOOM_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 210;
            L2 = 0;
        }
        else if (PlayerPrefs.GetInt(ZOOM_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 250;
            L2 = 1;
        }
        else if (PlayerPrefs.GetInt(ZOOM_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 290;
            L2 = 2;
        }
        else if (PlayerPrefs.GetInt(ZOOM_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 330;
            L2 = 3;
        }
        else
        {
            L2 = 4;
        }


        if (L1 < L2)
        {
            COUNTER = L1;
        }
        else if (L2 < L1)
        {
            COUNTER = L2;
        }
        else if (L1 == L2)
        {
            COUNTER = L1;
        }
        if (COUNTER >= 4)
        {
            UpgradeBTN_False();
        }
        else
        {
            UpgradeBTN_True();
        }
        UpgradeItemIndex = 4;
        if (AnimCall == 0)
        {
            StopCoroutine("RotateBodyPart");
            StopCoroutine("RotateBuletPart");
            StopCoroutine("RotateMuzzlePart");
            StopCoroutine("RotateScopePart");
            StopCoroutine("RotateStockPart");
            StopCoroutine("RotateClipPart");
            StartCoroutine("RotateScopePart");
        }
        AnimCall = 0;
    }
    /// <summary>
    /// The stock part covers fire rate, stability and reload, and CoinPrize is the sum of all three
    /// next-level prices.
    /// </summary>
    public void U_StockBT()
    {
        BTNSound();
        CoinPrize = 0;
        GemsPrize = 0;
        int COUNTER = 0, L1 = 0, L2 = 0, L3 = 0;
        UpgradeBTN_True();
        string FIRERATE_SLOT = "GUN_" + (GUN_IDNEX) + "_FIRERATE_SLOT";
        string FIRERATE = "GUN_" + (GUN_IDNEX) + "_FIRERATE";

        if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 90;
            L1 = 0;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 112;
            L1 = 1;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 134;
            L1 = 2;
        }
        else if (PlayerPrefs.GetInt(FIRERATE_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 155;
            L1 = 3;
        }
        else
        {
            L1 = 4;
        }
        //------------------------------------------------------//
        string STABILITY = "GUN_" + (GUN_IDNEX) + "_STABILITY_SLOT";
        string STABILITYS = "GUN_" + (GUN_IDNEX) + "_STABILITY";

        if (PlayerPrefs.GetInt(STABILITY) == 0)
        {
            CoinPrize = CoinPrize + 162;
            L2 = 0;
        }
        else if (PlayerPrefs.GetInt(STABILITY) == 1)
        {
            CoinPrize = CoinPrize + 184;
            L2 = 1;
        }
        else if (PlayerPrefs.GetInt(STABILITY) == 2)
        {
            CoinPrize = CoinPrize + 206;
            L2 = 2;
        }
        else if (PlayerPrefs.GetInt(STABILITY) == 3)
        {
            CoinPrize = CoinPrize + 228;
            L2 = 3;
        }
        else
        {
            L2 = 4;
        }

        //-------------------------------------------------------------//
        string RELOAD = "GUN_" + (GUN_IDNEX) + "_RELOAD_SLOT";
        string RELOADS = "GUN_" + (GUN_IDNEX) + "_RELOAD";

        if (PlayerPrefs.GetInt(RELOAD) == 0)
        {
            CoinPrize = CoinPrize + 100;
            L3 = 0;
        }
        else if (PlayerPrefs.GetInt(RELOAD) == 1)
        {
            CoinPrize = CoinPrize + 110;
            L3 = 1;
        }
        else if (PlayerPrefs.GetInt(RELOAD) == 2)
        {
            CoinPrize = CoinPrize + 120;
            L3 = 2;
        }
        else if (PlayerPrefs.GetInt(RELOAD) == 3)
        {
            CoinPrize = CoinPrize + 130;
            L3 = 3;
        }
        else
        {
            L3 = 4;
        }
        ///------------------------///
        if (L1 <= L2 && L1 <= L3)
        {
            COUNTER = L1;
        }
        else if (L2 <= L1 && L2 <= L3)
        {
            COUNTER = L2;
        }
        else
        {
            COUNTER = L3;
        }
        // COUNTER is the lowest of the three levels. Example: fire rate 1, stability 3 and reload
        // 4 give COUNTER 1 and a price of 112 + 228 = 340, with reload adding nothing.
        if (COUNTER >= 4)
        {
            UpgradeBTN_False();
        }
        else
        {
            UpgradeBTN_True();
        }
        UpgradeItemIndex = 5;
        if (AnimCall == 0)
        {
            StopCoroutine("RotateBodyPart");
            StopCoroutine("RotateBuletPart");
            StopCoroutine("RotateMuzzlePart");
            StopCoroutine("RotateScopePart");
            StopCoroutine("RotateStockPart");
            StopCoroutine("RotateClipPart");
            StartCoroutine("RotateStockPart");
        }
        AnimCall = 0;
    }
    /// <summary>
    /// The clip part covers clip size only. UPG_DemoTask moves from 4 to 5 here.
    /// </summary>
    public void U_ClipBT()
    {
        if (PlayerPrefs.GetInt("UPG_DemoTask") == 4)
        {
            PlayerPrefs.SetInt("UPG_DemoTask",5);
        }
        BTNSound();
        CoinPrize = 0;
        GemsPrize = 0;
        UpgradeBTN_True();
        string CLIP_SLOT = "GUN_" + (GUN_IDNEX) + "_CLIP_SLOT";
        string CLIP = "GUN_" + (GUN_IDNEX) + "_CLIP";
        // Clip prices per level are 302, 344, 386 and 428. From level 4 the price controls hide.
        if (PlayerPrefs.GetInt(CLIP_SLOT) == 0)
        {
            CoinPrize = CoinPrize + 302;
        }
        else if (PlayerPrefs.GetInt(CLIP_SLOT) == 1)
        {
            CoinPrize = CoinPrize + 344;
        }
        else if (PlayerPrefs.GetInt(CLIP_SLOT) == 2)
        {
            CoinPrize = CoinPrize + 386;
        }
        else if (PlayerPrefs.GetInt(CLIP_SLOT) == 3)
        {
            CoinPrize = CoinPrize + 428;
        }
        else
        {
            UpgradeBTN_False();
        }
        UpgradeItemIndex = 6;
        if (AnimCall == 0)
        {
            StopCoroutine("RotateBodyPart");
            StopCoroutine("RotateBuletPart");
            StopCoroutine("RotateMuzzlePart");
            StopCoroutine("RotateScopePart");
            StopCoroutine("RotateStockPart");
            StopCoroutine("RotateClipPart");
            StartCoroutine("RotateClipPart");
        }
        AnimCall = 0;
    }

    /// <summary>
    /// Hides the price texts and both upgrade buttons of a maxed part.
    /// </summary>
    void UpgradeBTN_False()
    {
        MoneyPrizeTXT.enabled = false;
        GoldPrizeTXT.enabled = false;
        UpgradeBTMoney.enabled = false;
        UpgradeBTGold.enabled = false;
    }
    /// <summary>
    /// Shows the price texts and both upgrade buttons again.
    /// </summary>
    void UpgradeBTN_True()
    {
        MoneyPrizeTXT.enabled = true;
        GoldPrizeTXT.enabled = true;
        UpgradeBTMoney.enabled = true;
        UpgradeBTGold.enabled = true;
    }

    /// <summary>
    /// Turns the current gun model to the body pose, Euler (0, 90, 0). The other five rotations
    /// differ only in their target angle.
    /// </summary>
    IEnumerator RotateBodyPart()
    {
        while (true)
        {
            // WaitForSeconds resumes no sooner than the next frame, so this runs about once per
            // frame.
            yield return new WaitForSeconds(0.001f);
            Quaternion RotateObj = AllGun[GUN_IDNEX - 1].transform.rotation;
            RotateObj = Quaternion.Euler(0, 90, 0);
            // Each step covers 10% of the rotation still left, so the turn slows as it nears the
            // target. GUN_IDNEX is read at each step, so a gun change mid-turn rotates the new
            // model.
            AllGun[GUN_IDNEX - 1].transform.rotation = Quaternion.Lerp(AllGun[GUN_IDNEX - 1].transform.rotation, RotateObj, 0.1f);
            // Unity's Quaternion equality is approximate, so the loop stops once the rotation is
            // close enough to the target.
            if (AllGun[GUN_IDNEX - 1].transform.rotation == RotateObj)
            {
                StopCoroutine("RotateBodyPart");
            }
        }
    }
    /// <summary>
    /// Bullet pose: Euler (0, 270, 0).
    /// </summary>
    IEnumerator RotateBuletPart()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.001f);
            Quaternion RotateObj = AllGun[GUN_IDNEX - 1].transform.rotation;
            RotateObj = Quaternion.Euler(0, 270, 0);
            AllGun[GUN_IDNEX - 1].transform.rotation = Quaternion.Lerp(AllGun[GUN_IDNEX - 1].transform.rotation, RotateObj, 0.1f);
            if (AllGun[GUN_IDNEX - 1].transform.rotation == RotateObj)
            {
                StopCoroutine("RotateBuletPart");
            }
        }
    }
    /// <summary>
    /// Muzzle pose: Euler (10, 210, 0).
    /// </summary>
    IEnumerator RotateMuzzlePart()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.001f);
            Quaternion RotateObj = AllGun[GUN_IDNEX - 1].transform.rotation;
            // Gun 10 gets an extra 30-degree roll on Z; every other gun uses the same muzzle pose.
            if (GUN_IDNEX == 10)
            {
                RotateObj = Quaternion.Euler(10, 210, 30);
            }
            else
            {
                RotateObj = Quaternion.Euler(10, 210, 0);
            }
            AllGun[GUN_IDNEX - 1].transform.rotation = Quaternion.Lerp(AllGun[GUN_IDNEX - 1].transform.rotation, RotateObj, 0.1f);
            if (AllGun[GUN_IDNEX - 1].transform.rotation == RotateObj)
            {
                StopCoroutine("RotateMuzzlePart");
            }
        }
    }
    /// <summary>
    /// Scope pose: Euler (0, 270, 65).
    /// </summary>
    IEnumerator RotateScopePart()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.001f);
            Quaternion RotateObj = AllGun[GUN_IDNEX - 1].transform.rotation;
            RotateObj = Quaternion.Euler(0, 270, 65);
            AllGun[GUN_IDNEX - 1].transform.rotation = Quaternion.Lerp(AllGun[GUN_IDNEX - 1].transform.rotation, RotateObj, 0.1f);
            if (AllGun[GUN_IDNEX - 1].transform.rotation == RotateObj)
            {
                StopCoroutine("RotateScopePart");
            }
        }
    }
    /// <summary>
    /// Stock pose: Euler (0, 331, 0).
    /// </summary>
    IEnumerator RotateStockPart()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.001f);
            Quaternion RotateObj = AllGun[GUN_IDNEX - 1].transform.rotation;
            RotateObj = Quaternion.Euler(0, 331, 0);
            AllGun[GUN_IDNEX - 1].transform.rotation = Quaternion.Lerp(AllGun[GUN_IDNEX - 1].transform.rotation, RotateObj, 0.1f);
            if (AllGun[GUN_IDNEX - 1].transform.rotation == RotateObj)
            {
                StopCoroutine("RotateStockPart");
            }
        }
    }
    /// <summary>
    /// Clip pose: Euler (0, 270, 300).
    /// </summary>
    IEnumerator RotateClipPart()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.001f);
            Quaternion RotateObj = AllGun[GUN_IDNEX - 1].transform.rotation;
            RotateObj = Quaternion.Euler(0, 270, 300);
            AllGun[GUN_IDNEX - 1].transform.rotation = Quaternion.Lerp(AllGun[GUN_IDNEX - 1].transform.rotation, RotateObj, 0.1f);
            if (AllGun[GUN_IDNEX - 1].transform.rotation == RotateObj)
            {
                StopCoroutine("RotateClipPart");
            }
        }
    }

    /// <summary>
    /// Pays FinalGemsPrize, the gold price from the last Update, to raise each stat tied to
    /// UpgradeItemIndex by one level. It then calls the same U_*BT method again to price the next
    /// level. With too little gold it sets CheckClick to 1 and opens the not-enough popup.
    /// </summary>
    public void UpgradeGunClickByGems()
    {
        BTNSound();
        if (PlayerPrefs.GetInt("ELITE_GOLD") >= FinalGemsPrize)
        {
            UpgradeClickSOund();
            // These checks look for different values and each one raises an odd step to the next
            // even one, so at most one of them fires. For example, 3 becomes 4, and 4 fails the
            // later checks.
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 3)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",4);
            }
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 5)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",6);
            }
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 7)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",8);
            }

            // Upgrade counters go up once per purchase, however many stats the part raises.
            PlayerPrefs.SetInt("GunUpgradeTime", PlayerPrefs.GetInt("GunUpgradeTime") + 1);
            PlayerPrefs.SetInt("AHI_GunUpgradeTime", PlayerPrefs.GetInt("AHI_GunUpgradeTime") + 1);

            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - (int)FinalGemsPrize);
            AnimCall = 1;
            // The prefabs GemsPartical and Ring1 are loaded by name from a Resources folder. The
            // spawned copies are destroyed after 3 and 4 seconds.
            GameObject OBJ = (GameObject)Instantiate(Resources.Load("GemsPartical"), new Vector3(0, 5f, 45.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJ, 3.0f);
            GameObject OBJT = (GameObject)Instantiate(Resources.Load("Ring1"), new Vector3(0, 2f, 10.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJT, 4.0f);
            // Parts map to stats like this: 1 body is stability and reload, 2 bullet is damage, 3
            // muzzle is damage and fire rate, 4 scope is fire rate and zoom, 5 stock is fire rate,
            // stability and reload, and 6 clip is clip. Each UpgradeNow call also starts the
            // upgrade animation, so a part with several stats starts it several times.
            if (UpgradeItemIndex == 1)
            { 
                StabilityUpgradeNow();
                ReloadUpgradeNow();
                U_BodyBT();
            }

            else if (UpgradeItemIndex == 2)
            {
                DamageUpgradeNow();
                U_BulletBT();
            }

            else if (UpgradeItemIndex == 3)
            {
                DamageUpgradeNow();
                FRUpgradeNow();
                U_MuzzleBT();
            }

            else if (UpgradeItemIndex == 4)
            {
                FRUpgradeNow();
                ZoomUpgradeNow();
                U_ScopeBT();
            }

            else if (UpgradeItemIndex == 5)
            {
                FRUpgradeNow();
                StabilityUpgradeNow();
                ReloadUpgradeNow();
                U_StockBT();
            }
            else if (UpgradeItemIndex == 6)
            {
                ClipUpgradeNow();
                U_ClipBT();
            }
        }
        else
        {
            // CheckClick 1 tells NO_ENF_UPG_YES to open the gold popup.
            PlayerPrefs.SetInt("CheckClick",1);
            NO_ENF_Open();
        }
    }

    /// <summary>
    /// The coin version of UpgradeGunClickByGems: it charges FinalCoinPrize from ELITE_MONEY and
    /// spawns coinsystem in place of GemsPartical.
    /// </summary>
    public void UpgradeGunClickByCoinDelay()
    {
        if (PlayerPrefs.GetInt("ELITE_MONEY") >= FinalCoinPrize)
        {
            UpgradeClickSOund();
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 3)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",4);
            }
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 5)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",6);
            }
            if(PlayerPrefs.GetInt("UPG_DemoTask") == 7)
            {
                PlayerPrefs.SetInt("UPG_DemoTask",8);
            }

            PlayerPrefs.SetInt("GunUpgradeTime", PlayerPrefs.GetInt("GunUpgradeTime") + 1);
            PlayerPrefs.SetInt("AHI_GunUpgradeTime", PlayerPrefs.GetInt("AHI_GunUpgradeTime") + 1);

            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - (int)FinalCoinPrize);
            GameObject OBJ = (GameObject)Instantiate(Resources.Load("coinsystem"), new Vector3(0, 5f, 45.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJ, 2.0f);
            GameObject OBJT = (GameObject)Instantiate(Resources.Load("Ring1"), new Vector3(0, 2f, 10.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJT, 4.0f);
            AnimCall = 1;
            if (UpgradeItemIndex == 1)
            {
                StabilityUpgradeNow();
                ReloadUpgradeNow();
                U_BodyBT();
            }
            else if (UpgradeItemIndex == 2)
            {
                DamageUpgradeNow();
                U_BulletBT();
            }

            else if (UpgradeItemIndex == 3)
            {
                DamageUpgradeNow();
                FRUpgradeNow();
                U_MuzzleBT();
            }

            else if (UpgradeItemIndex == 4)
            {
                FRUpgradeNow();
                ZoomUpgradeNow();
                U_ScopeBT();
            }

            else if (UpgradeItemIndex == 5)
            {
                FRUpgradeNow();
                StabilityUpgradeNow();
                ReloadUpgradeNow();
                U_StockBT();
            }
            else if (UpgradeItemIndex == 6)
            {
                ClipUpgradeNow();
                U_ClipBT();
            }
        }
        else
        {
            // CheckClick 0 tells NO_ENF_UPG_YES to open the money popup.
            PlayerPrefs.SetInt("CheckClick",0);
            NO_ENF_Open();
        }
    }
    /// <summary>
    /// Adds the increment for the current level to GUN_n_STABILITY and raises GUN_n_STABILITY_SLOT
    /// by one. Example: gun 1 at level 0 gains StabilitySlot_1[0] = 3 and goes to level 1.
    /// </summary>
    void StabilityUpgradeNow()
    {
        string Get_GunStability_SLOT = "GUN_" + (GUN_IDNEX) + "_STABILITY_SLOT";
        string Get_Stability_SLOT = "GUN_" + (GUN_IDNEX) + "_STABILITY";
        string Get_MAxStability = "GUN_" + (GUN_IDNEX) + "_STABILITY_MAX";

        animUpgrdeGun();

        // The level is read again in each test, but every branch returns or changes it only at its
        // end, so exactly one branch runs.
        if (PlayerPrefs.GetInt(Get_GunStability_SLOT) == 0)
        {
            PlayerPrefs.SetFloat(Get_Stability_SLOT, PlayerPrefs.GetFloat(Get_Stability_SLOT) + StabilitySlot_1[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunStability_SLOT, PlayerPrefs.GetInt(Get_GunStability_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunStability_SLOT) == 1)
        {
            PlayerPrefs.SetFloat(Get_Stability_SLOT, PlayerPrefs.GetFloat(Get_Stability_SLOT) + StabilitySlot_2[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunStability_SLOT, PlayerPrefs.GetInt(Get_GunStability_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunStability_SLOT) == 2)
        {
            PlayerPrefs.SetFloat(Get_Stability_SLOT, PlayerPrefs.GetFloat(Get_Stability_SLOT) + StabilitySlot_3[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunStability_SLOT, PlayerPrefs.GetInt(Get_GunStability_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunStability_SLOT) == 3)
        {
            PlayerPrefs.SetFloat(Get_Stability_SLOT, PlayerPrefs.GetFloat(Get_Stability_SLOT) + StabilitySlot_4[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunStability_SLOT, PlayerPrefs.GetInt(Get_GunStability_SLOT) + 1);
        }
        else //4
        {
            // At level 4 or more, the stat is set to GUN_n_STABILITY_MAX, which this class only
            // reads (a missing key gives 0), and the level becomes 5.
            PlayerPrefs.SetFloat(Get_Stability_SLOT, PlayerPrefs.GetFloat(Get_MAxStability));
            PlayerPrefs.SetInt(Get_GunStability_SLOT, 5);
        }

    }
    /// <summary>
    /// Same pattern for reload, but the increment is subtracted. Example: gun 3 at level 1 loses
    /// RelodSlot_2[2] = 0.2 and moves to level 2.
    /// </summary>
    void ReloadUpgradeNow()
    {
        animUpgrdeGun();
        string Get_GunReload_SLOT = "GUN_" + (GUN_IDNEX) + "_RELOAD_SLOT";
        string Get_Reload_SLOT = "GUN_" + (GUN_IDNEX) + "_RELOAD";
        string Get_MAxReload = "GUN_" + (GUN_IDNEX) + "_RELOAD_MAX";

        if (PlayerPrefs.GetInt(Get_GunReload_SLOT) == 0)
        {
            PlayerPrefs.SetFloat(Get_Reload_SLOT, PlayerPrefs.GetFloat(Get_Reload_SLOT) - RelodSlot_1[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunReload_SLOT, PlayerPrefs.GetInt(Get_GunReload_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunReload_SLOT) == 1)
        {
            PlayerPrefs.SetFloat(Get_Reload_SLOT, PlayerPrefs.GetFloat(Get_Reload_SLOT) - RelodSlot_2[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunReload_SLOT, PlayerPrefs.GetInt(Get_GunReload_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunReload_SLOT) == 2)
        {
            PlayerPrefs.SetFloat(Get_Reload_SLOT, PlayerPrefs.GetFloat(Get_Reload_SLOT) - RelodSlot_3[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunReload_SLOT, PlayerPrefs.GetInt(Get_GunReload_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunReload_SLOT) == 3)
        {
            PlayerPrefs.SetFloat(Get_Reload_SLOT, PlayerPrefs.GetFloat(Get_Reload_SLOT) - RelodSlot_4[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunReload_SLOT, PlayerPrefs.GetInt(Get_GunReload_SLOT) + 1);
        }
        else //4
        {
            PlayerPrefs.SetFloat(Get_Reload_SLOT, PlayerPrefs.GetFloat(Get_MAxReload));
            PlayerPrefs.SetInt(Get_GunReload_SLOT, 5);
        }
    }
    /// <summary>
    /// Same pattern for damage. Example: gun 3 at level 0 gains DamageSlot_1[2] = 35, and at level
    /// 4 or more the stat becomes GUN_3_DAMAGE_MAX with level 5.
    /// </summary>
    void DamageUpgradeNow()
    {
        animUpgrdeGun();
        string Get_GunDamage_SLOT = "GUN_" + (GUN_IDNEX) + "_DAMAGE_SLOT";
        string Get_Damage_SLOT = "GUN_" + (GUN_IDNEX) + "_DAMAGE";
        string Get_MAxDamage = "GUN_" + (GUN_IDNEX) + "_DAMAGE_MAX";

        if (PlayerPrefs.GetInt(Get_GunDamage_SLOT) == 0)
        {
            PlayerPrefs.SetFloat(Get_Damage_SLOT, PlayerPrefs.GetFloat(Get_Damage_SLOT) + DamageSlot_1[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunDamage_SLOT, PlayerPrefs.GetInt(Get_GunDamage_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunDamage_SLOT) == 1)
        {
            PlayerPrefs.SetFloat(Get_Damage_SLOT, PlayerPrefs.GetFloat(Get_Damage_SLOT) + DamageSlot_2[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunDamage_SLOT, PlayerPrefs.GetInt(Get_GunDamage_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunDamage_SLOT) == 2)
        {
            PlayerPrefs.SetFloat(Get_Damage_SLOT, PlayerPrefs.GetFloat(Get_Damage_SLOT) + DamageSlot_3[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunDamage_SLOT, PlayerPrefs.GetInt(Get_GunDamage_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunDamage_SLOT) == 3)
        {
            PlayerPrefs.SetFloat(Get_Damage_SLOT, PlayerPrefs.GetFloat(Get_Damage_SLOT) + DamageSlot_4[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunDamage_SLOT, PlayerPrefs.GetInt(Get_GunDamage_SLOT) + 1);
        }
        else //4
        {
            PlayerPrefs.SetFloat(Get_Damage_SLOT, PlayerPrefs.GetFloat(Get_MAxDamage));
            PlayerPrefs.SetInt(Get_GunDamage_SLOT, 5);
        }
    }
    /// <summary>
    /// Same pattern for fire rate, adding FRSlot values and capping through GUN_n_FIRERATE_MAX.
    /// </summary>
    void FRUpgradeNow()
    {
        animUpgrdeGun();
        string Get_GunFirerate_SLOT = "GUN_" + (GUN_IDNEX) + "_FIRERATE_SLOT";
        string Get_Firerate_SLOT = "GUN_" + (GUN_IDNEX) + "_FIRERATE";
        string Get_MAxFirerate = "GUN_" + (GUN_IDNEX) + "_FIRERATE_MAX";

        if (PlayerPrefs.GetInt(Get_GunFirerate_SLOT) == 0)
        {
            PlayerPrefs.SetFloat(Get_Firerate_SLOT, PlayerPrefs.GetFloat(Get_Firerate_SLOT) + FRSlot_1[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunFirerate_SLOT, PlayerPrefs.GetInt(Get_GunFirerate_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunFirerate_SLOT) == 1)
        {
            PlayerPrefs.SetFloat(Get_Firerate_SLOT, PlayerPrefs.GetFloat(Get_Firerate_SLOT) + FRSlot_2[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunFirerate_SLOT, PlayerPrefs.GetInt(Get_GunFirerate_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunFirerate_SLOT) == 2)
        {
            PlayerPrefs.SetFloat(Get_Firerate_SLOT, PlayerPrefs.GetFloat(Get_Firerate_SLOT) + FRSlot_3[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunFirerate_SLOT, PlayerPrefs.GetInt(Get_GunFirerate_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunFirerate_SLOT) == 3)
        {
            PlayerPrefs.SetFloat(Get_Firerate_SLOT, PlayerPrefs.GetFloat(Get_Firerate_SLOT) + FRSlot_4[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunFirerate_SLOT, PlayerPrefs.GetInt(Get_GunFirerate_SLOT) + 1);
        }
        else //4
        {
            PlayerPrefs.SetFloat(Get_Firerate_SLOT, PlayerPrefs.GetFloat(Get_MAxFirerate));
            PlayerPrefs.SetInt(Get_GunFirerate_SLOT, 5);
        }
    }
    /// <summary>
    /// Same pattern for zoom, adding ZoomSlot values and capping through GUN_n_ZOOM_MAX.
    /// </summary>
    void ZoomUpgradeNow()
    {
        animUpgrdeGun();
        string Get_GunZoom_SLOT = "GUN_" + (GUN_IDNEX) + "_ZOOM_SLOT";
        string Get_Zoom_SLOT = "GUN_" + (GUN_IDNEX) + "_ZOOM";
        string Get_MAxZoom = "GUN_" + (GUN_IDNEX) + "_ZOOM_MAX";

        if (PlayerPrefs.GetInt(Get_GunZoom_SLOT) == 0)
        {
            PlayerPrefs.SetFloat(Get_Zoom_SLOT, PlayerPrefs.GetFloat(Get_Zoom_SLOT) + ZoomSlot_1[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunZoom_SLOT, PlayerPrefs.GetInt(Get_GunZoom_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunZoom_SLOT) == 1)
        {
            PlayerPrefs.SetFloat(Get_Zoom_SLOT, PlayerPrefs.GetFloat(Get_Zoom_SLOT) + ZoomSlot_2[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunZoom_SLOT, PlayerPrefs.GetInt(Get_GunZoom_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunZoom_SLOT) == 2)
        {
            PlayerPrefs.SetFloat(Get_Zoom_SLOT, PlayerPrefs.GetFloat(Get_Zoom_SLOT) + ZoomSlot_3[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunZoom_SLOT, PlayerPrefs.GetInt(Get_GunZoom_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunZoom_SLOT) == 3)
        {
            PlayerPrefs.SetFloat(Get_Zoom_SLOT, PlayerPrefs.GetFloat(Get_Zoom_SLOT) + ZoomSlot_4[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunZoom_SLOT, PlayerPrefs.GetInt(Get_GunZoom_SLOT) + 1);
        }
        else //4
        {
            PlayerPrefs.SetFloat(Get_Zoom_SLOT, PlayerPrefs.GetFloat(Get_MAxZoom));
            PlayerPrefs.SetInt(Get_GunZoom_SLOT, 5);
        }
    }
    /// <summary>
    /// Same pattern for clip size, adding ClipSlot values and capping through GUN_n_CLIP_MAX.
    /// </summary>
    void ClipUpgradeNow()
    {
        animUpgrdeGun();
        string Get_GunClip_SLOT = "GUN_" + (GUN_IDNEX) + "_CLIP_SLOT";
        string Get_Clip_SLOT = "GUN_" + (GUN_IDNEX) + "_CLIP";
        string Get_MAxClip = "GUN_" + (GUN_IDNEX) + "_CLIP_MAX";

        if (PlayerPrefs.GetInt(Get_GunClip_SLOT) == 0)
        {
            PlayerPrefs.SetFloat(Get_Clip_SLOT, PlayerPrefs.GetFloat(Get_Clip_SLOT) + ClipSlot_1[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunClip_SLOT, PlayerPrefs.GetInt(Get_GunClip_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunClip_SLOT) == 1)
        {
            PlayerPrefs.SetFloat(Get_Clip_SLOT, PlayerPrefs.GetFloat(Get_Clip_SLOT) + ClipSlot_2[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunClip_SLOT, PlayerPrefs.GetInt(Get_GunClip_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunClip_SLOT) == 2)
        {
            PlayerPrefs.SetFloat(Get_Clip_SLOT, PlayerPrefs.GetFloat(Get_Clip_SLOT) + ClipSlot_3[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunClip_SLOT, PlayerPrefs.GetInt(Get_GunClip_SLOT) + 1);
        }
        else if (PlayerPrefs.GetInt(Get_GunClip_SLOT) == 3)
        {
            PlayerPrefs.SetFloat(Get_Clip_SLOT, PlayerPrefs.GetFloat(Get_Clip_SLOT) + ClipSlot_4[GUN_IDNEX - 1]);
            PlayerPrefs.SetInt(Get_GunClip_SLOT, PlayerPrefs.GetInt(Get_GunClip_SLOT) + 1);
        }
        else //4
        {
            PlayerPrefs.SetFloat(Get_Clip_SLOT, PlayerPrefs.GetFloat(Get_MAxClip));
            PlayerPrefs.SetInt(Get_GunClip_SLOT, 5);
        }
    }
    /// <summary>
    /// Every call starts a new waitforparticle, so calls that follow quickly each replay the
    /// animation.
    /// </summary>
    public void animUpgrdeGun()
    {
        StartCoroutine("waitforparticle");
    }
    /// <summary>
    /// After 0.1 seconds it plays the UpgaradeBG clip on both animations and vibrates the device.
    /// </summary>
    IEnumerator waitforparticle()
    {
        yield return new WaitForSeconds(0.1f);
        UpgardeAnim.Play("UpgaradeBG");
        GunAnim.Play("UpgaradeBG");
        Handheld.Vibrate();
    }
    /// <summary>
    /// Runs every frame from Update. With GunDisplay active it shows the gun panel and names, plus
    /// either the upgrade and equip buttons for an owned gun or the buy buttons with prices. With
    /// GunDisplay inactive it hides every gun control, including EquipedBT, and shows the item
    /// panel.
    /// </summary>
    void CheckWeaponBuyOrNot()
    {
        if (GunDisplay.activeSelf)
        {
            GUNPowerBar.SetActive(true);
            ItemObject.SetActive(false);
            for (int i = 0; i < GunName.Length; i++)
            {
                GunName[i].enabled = true;
            }
            // Ownership is the key ZF3D_GUN_n_BUY set to 1, which the two BuyWeapon methods write.
            string GUN_BUY = "ZF3D_GUN_" + GUN_IDNEX + "_BUY";
            if (PlayerPrefs.GetInt(GUN_BUY) == 1)
            {
                BuyBTMoney.enabled = false;
                BuyBTGold.enabled = false;
                UpgradeBT.enabled = true;
                EquipBT.enabled = true;
                BuyMONEYTXT.enabled = false;
                BuyGOLDTXT.enabled = false;
            }
            else
            {
                BuyBTMoney.enabled = true;
                BuyBTGold.enabled = true;
                UpgradeBT.enabled = false;
                EquipBT.enabled = false;
                BuyMONEYTXT.enabled = true;
                BuyGOLDTXT.enabled = true;
                // With GUN_IDNEX 0 the price texts keep their previous values.
                if (GUN_IDNEX > 0)
                {
                    BuyMONEYTXT.text = "" + Weapon_Prize_Coin[GUN_IDNEX - 1];
                    BuyGOLDTXT.text = "" + Weapon_Prize_Gems[GUN_IDNEX - 1];
                }
            }
        }
        else
        {
            BuyBTMoney.enabled = false;
            BuyBTGold.enabled = false;
            UpgradeBT.enabled = false;
            EquipBT.enabled = false;
            EquipedBT.enabled = false;
            BuyMONEYTXT.enabled = false;
            BuyGOLDTXT.enabled = false;
            GUNPowerBar.SetActive(false);
            for (int i = 0; i < GunName.Length; i++)
            {
                GunName[i].enabled = false;
            }
            ItemObject.SetActive(true);
        }
    }
    /// <summary>
    /// The EquipBT button of an owned gun: a sniper (11 to 15) takes the second slot, any other
    /// gun the first, and play uses it from then on.
    /// </summary>
    public void EquipWeaponBT()
    {
        BTNSound();
        // A gun whose buy flag is not 1 leaves both slots unchanged, with no popup shown.
        if (PlayerPrefs.GetInt("ZF3D_GUN_" + GUN_IDNEX + "_BUY") == 1)
        {
            if (GUN_IDNEX >= 11)
            {
                PlayerPrefs.SetInt("EquippedGun2", GUN_IDNEX);
                PlayerPrefs.SetInt("SECONDARY_GUN", GUN_IDNEX);
            }
            else
            {
                PlayerPrefs.SetInt("EquippedGun1", GUN_IDNEX);
                PlayerPrefs.SetInt("PRIMARY_GUN", GUN_IDNEX);
            }
        }
    }
    /// <summary>
    /// Charges Weapon_Prize_Coin for the shown gun and sets its buy flag to 1, so the next Update
    /// swaps the buy buttons for upgrade and equip. It does not equip the gun. Too little money
    /// opens the money popup.
    /// </summary>
    public void BuyWeaponByMoney()
    {
        BTNSound();
        if (Weapon_Prize_Coin[GUN_IDNEX - 1] <= PlayerPrefs.GetInt("ELITE_MONEY"))
        {
            UpgradeClickSOund();
            animUpgrdeGun();
            GameObject OBJ = (GameObject)Instantiate(Resources.Load("coinsystem"), new Vector3(0, 5f, 45.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJ, 2.0f);
            GameObject OBJT = (GameObject)Instantiate(Resources.Load("Ring1"), new Vector3(0, 2f, 10.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJT, 3.0f);
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - Weapon_Prize_Coin[GUN_IDNEX - 1]);
            string GUN_BUY = "ZF3D_GUN_" + GUN_IDNEX + "_BUY";
            PlayerPrefs.SetInt(GUN_BUY, 1);
            PlayerPrefs.SetInt("AHI_Buy5Weapon", PlayerPrefs.GetInt("AHI_Buy5Weapon") + 1);
        }
        else
        {
            ALAMBT();
        }
    }
    /// <summary>
    /// The gold version of BuyWeaponByMoney, charging Weapon_Prize_Gems, which is the coin price
    /// over 100, and opening the gold popup on failure.
    /// </summary>
    public void BuyWeaponByGold()
    {
        BTNSound();
        if (Weapon_Prize_Gems[GUN_IDNEX - 1] <= PlayerPrefs.GetInt("ELITE_GOLD"))
        {
            UpgradeClickSOund();
            animUpgrdeGun();
            GameObject OBJ = (GameObject)Instantiate(Resources.Load("GemsPartical"), new Vector3(0, 5f, 45.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJ, 3.0f);
            GameObject OBJT = (GameObject)Instantiate(Resources.Load("Ring1"), new Vector3(0, 2f, 10.0f), Quaternion.Euler(270, 0, 0));
            Destroy(OBJT, 3.0f);
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - Weapon_Prize_Gems[GUN_IDNEX - 1]);
            string GUN_BUY = "ZF3D_GUN_" + GUN_IDNEX + "_BUY";
            PlayerPrefs.SetInt(GUN_BUY, 1);
            PlayerPrefs.SetInt("AHI_Buy5Weapon", PlayerPrefs.GetInt("AHI_Buy5Weapon") + 1);
        }
        else
        {
            ALAGBT();
        }
    }
    /// <summary>
    /// Adds one of the selected item to its PlayerPrefs count and charges its fixed money price.
    /// Grenades also raise AHI_PurchaseBomb. ITEM_IDNEX 0, or an item the player cannot afford,
    /// opens the money popup.
    /// </summary>
    public void ItemsBuyByMoney()
    {
        BTNSound();
        if (ITEM_IDNEX == 1 && PlayerPrefs.GetInt("ELITE_MONEY") >= 2500)
        {
            UpgradeClickSOund();
            MoneyPartical();
            PlayerPrefs.SetInt("granade", PlayerPrefs.GetInt("granade") + 1);
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - 2500);
            PlayerPrefs.SetInt("AHI_PurchaseBomb",PlayerPrefs.GetInt("AHI_PurchaseBomb") + 1);
        }
        else if (ITEM_IDNEX == 2 && PlayerPrefs.GetInt("ELITE_MONEY") >= 1000)
        {
            UpgradeClickSOund();
            MoneyPartical();
            PlayerPrefs.SetInt("firstaidkit", PlayerPrefs.GetInt("firstaidkit") + 1);
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - 1000);
        }
        else if (ITEM_IDNEX == 3 && PlayerPrefs.GetInt("ELITE_MONEY") >= 2000)
        {
            UpgradeClickSOund();
            MoneyPartical();
            PlayerPrefs.SetInt("ammobox", PlayerPrefs.GetInt("ammobox") + 1);
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - 2000);
        }
        else if (ITEM_IDNEX == 4 && PlayerPrefs.GetInt("ELITE_MONEY") >= 2000)
        {
            UpgradeClickSOund();
            MoneyPartical();
            PlayerPrefs.SetInt("goldbullet", PlayerPrefs.GetInt("goldbullet") + 1);
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - 2000);
        }
        else if (ITEM_IDNEX == 5 && PlayerPrefs.GetInt("ELITE_MONEY") >= 300)
        {
            UpgradeClickSOund();
            MoneyPartical();
            PlayerPrefs.SetInt("cannedtuna", PlayerPrefs.GetInt("cannedtuna") + 1);
            // Canned tuna adds 3 health, capped at 10: health 8 becomes min(11, 10) = 10. Canned
            // chicken sets health straight to 10.
            PlayerPrefs.SetInt("ZF3D_HEALTH", Mathf.Min(PlayerPrefs.GetInt("ZF3D_HEALTH") + 3, 10));
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - 300);
        }
        else if (ITEM_IDNEX == 6 && PlayerPrefs.GetInt("ELITE_MONEY") >= 1000)
        {
            UpgradeClickSOund();
            MoneyPartical();
            PlayerPrefs.SetInt("cannedchicken", PlayerPrefs.GetInt("cannedchicken") + 1);
            PlayerPrefs.SetInt("ZF3D_HEALTH", 10);
            PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY") - 1000);
        }
        else
        {
            ALAMBT();
        }
    }
    /// <summary>
    /// The gold version of ItemsBuyByMoney, with prices one hundredth of the money prices and the
    /// same health effects.
    /// </summary>
    public void ItemsBuyByGold()
    {
        BTNSound();
        if (ITEM_IDNEX == 1 && PlayerPrefs.GetInt("ELITE_GOLD") >= 25)
        {
            UpgradeClickSOund();
            GoldPartical();
            PlayerPrefs.SetInt("granade", PlayerPrefs.GetInt("granade") + 1);
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - 25);
            PlayerPrefs.SetInt("AHI_PurchaseBomb",PlayerPrefs.GetInt("AHI_PurchaseBomb") + 1);
        }
        else if (ITEM_IDNEX == 2 && PlayerPrefs.GetInt("ELITE_GOLD") >= 10)
        {
            UpgradeClickSOund();
            GoldPartical();
            PlayerPrefs.SetInt("firstaidkit", PlayerPrefs.GetInt("firstaidkit") + 1);
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - 10);
        }
        else if (ITEM_IDNEX == 3 && PlayerPrefs.GetInt("ELITE_GOLD") >= 20)
        {
            UpgradeClickSOund();
            GoldPartical();
            PlayerPrefs.SetInt("ammobox", PlayerPrefs.GetInt("ammobox") + 1);
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - 20);
        }
        else if (ITEM_IDNEX == 4 && PlayerPrefs.GetInt("ELITE_GOLD") >= 20)
        {
            UpgradeClickSOund();
            GoldPartical();
            PlayerPrefs.SetInt("goldbullet", PlayerPrefs.GetInt("goldbullet") + 1);
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - 20);
        }
        else if (ITEM_IDNEX == 5 && PlayerPrefs.GetInt("ELITE_GOLD") >= 3)
        {
            UpgradeClickSOund();
            GoldPartical();
            PlayerPrefs.SetInt("cannedtuna", PlayerPrefs.GetInt("cannedtuna") + 1);
            PlayerPrefs.SetInt("ZF3D_HEALTH", Mathf.Min(PlayerPrefs.GetInt("ZF3D_HEALTH") + 3, 10));
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - 3);
        }
        else if (ITEM_IDNEX == 6 && PlayerPrefs.GetInt("ELITE_GOLD") >= 10)
        {
            UpgradeClickSOund();
            GoldPartical();
            PlayerPrefs.SetInt("cannedchicken", PlayerPrefs.GetInt("cannedchicken") + 1);
            PlayerPrefs.SetInt("ZF3D_HEALTH", 10);
            PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD") - 10);
        }
        else
        {
            ALAGBT();
        }
    }
    /// <summary>
    /// Maximum power comes straight from GUN_n_max_power_displayyy, a key this class only reads. A
    /// missing key gives 0.
    /// </summary>
    public int max_PowerCalulate()
    {
        int current_power = 0;
        string MAX_POWER = "GUN_" + GUN_IDNEX + "_max_power_displayyy";
        int GOTMAX_POWER = PlayerPrefs.GetInt(MAX_POWER);
        current_power = GOTMAX_POWER;
        return current_power;
    }
    /// <summary>
    /// Combines the saved stats into one whole number: damage × 5 − 5, plus fire rate × 10, plus
    /// stability + 5, plus zoom × 0.9, plus clip / 2, plus reload level × 2, truncated. With
    /// nothing saved this gives −5 + 5 = 0.
    /// </summary>
    public int current_PowerCalulate()
    {
        int current_power = 0;

        string DAMAGES = "GUN_" + GUN_IDNEX + "_DAMAGE";
        float GOT_DAMAGE = (PlayerPrefs.GetFloat(DAMAGES) * 5) - 5;

        string FIRERATE = "GUN_" + GUN_IDNEX + "_FIRERATE";
        float GOT_FIRERATE = (PlayerPrefs.GetFloat(FIRERATE) * 10);

        string STABILITY = "GUN_" + GUN_IDNEX + "_STABILITY";
        float STABILITYS = PlayerPrefs.GetFloat(STABILITY) + 5;

        string ZOOMM = "GUN_" + GUN_IDNEX + "_ZOOM";
        float ZOOMMS = PlayerPrefs.GetFloat(ZOOMM) * 0.9f;

        string CLIP = "GUN_" + GUN_IDNEX + "_CLIP";
        float CLIPS = PlayerPrefs.GetFloat(CLIP) / 2;

        string RELOAD = "GUN_" + GUN_IDNEX + "_RELOAD_SLOT";
        // Reload adds its upgrade level, not the GUN_n_RELOAD value that ReloadUpgradeNow lowers.
        float RELOADS = PlayerPrefs.GetInt(RELOAD) * 2;

        // Example: damage 10, fire rate 0.5, stability 3, zoom 0.1, clip 6 and reload level 1 give
        // 45 + 5 + 8 + 0.09 + 3 + 2 = 63.09, so 63.
        current_power = (int)(GOT_DAMAGE + GOT_FIRERATE + STABILITYS + ZOOMMS + CLIPS + RELOADS);
        return current_power;
    }
    /// <summary>
    /// Coin burst and ring for money purchases, destroyed after 2 and 4 seconds.
    /// </summary>
    void MoneyPartical()
    {
        GameObject OBJ = (GameObject)Instantiate(Resources.Load("coinsystem"), new Vector3(0, 5f, 45.0f), Quaternion.Euler(270, 0, 0));
        Destroy(OBJ, 2.0f);
        GameObject OBJT = (GameObject)Instantiate(Resources.Load("Ring1"), new Vector3(0, 2f, 10.0f), Quaternion.Euler(270, 0, 0));
        Destroy(OBJT, 4.0f);
    }
    void GoldPartical()
    {
        GameObject OBJ = (GameObject)Instantiate(Resources.Load("GemsPartical"), new Vector3(0, 5f, 45.0f), Quaternion.Euler(270, 0, 0));
        Destroy(OBJ, 3.0f);
        GameObject OBJT = (GameObject)Instantiate(Resources.Load("Ring1"), new Vector3(0, 2f, 10.0f), Quaternion.Euler(270, 0, 0));
        Destroy(OBJT, 4.0f);
    }
    /// <summary>
    /// Sets CheckRewardVideo to 1 and asks the SOUND object's GoogleMobileAdsDemoScript to Show_R.
    /// The button is locked for five seconds even when SOUND is missing.
    /// </summary>
    public void FreeEnergy_Click()
    {
        PlayerPrefs.SetInt("CheckRewardVideo", 1);
        GameObject SoundObject = GameObject.Find("SOUND");
        if (SoundObject)
        {
            SoundObject.GetComponent<GoogleMobileAdsDemoScript>().Show_R();
        }
        StartCoroutine("FalseBTN");
    }
    /// <summary>
    /// Blocks repeat taps: the button comes back after five seconds of scaled game time.
    /// </summary>
    IEnumerator FalseBTN()
    {
        FreeBTN.interactable = false;
        yield return new WaitForSeconds(5.0f);
        FreeBTN.interactable = true;
    }

    /// <summary>
    /// Each sound helper finds SOUND by name on every call and does nothing when it is missing.
    /// </summary>
    public void BTNSound()
    {
        GameObject SoundObject = GameObject.Find("SOUND");
        if (SoundObject)
        {
            SoundObject.GetComponent<SoundManager>().bttnSound();
        }
    }

    public void BTNSound_2()
    {
        GameObject SoundObject = GameObject.Find("SOUND");
        if (SoundObject)
        {
            SoundObject.GetComponent<SoundManager>().bttnSound_2();
        }
    }

    public void UpgradeClickSOund()
    {
        GameObject SoundObject = GameObject.Find("SOUND");
        if (SoundObject)
        {
            SoundObject.GetComponent<SoundManager>().UpgradeClick();
        }
    }
}
