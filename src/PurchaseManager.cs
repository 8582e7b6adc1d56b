/*
 * Connects the game to Unity IAP. On Start, if no store controller is held yet, it registers two
 * consumable products and one non-consumable product and calls UnityPurchasing.Initialize. The
 * store then reports back through OnInitialized or OnInitializeFailed. The controller and
 * extension provider are static, so every instance shares them, and purchases start only once both
 * are set. BuyConsumable and BuyNonConsumable go through BuyProductID. The store later calls
 * ProcessPurchase, which changes Manager fields, saves, and for the non-consumable raises
 * OnPurchaseNonConsumable.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class PurchaseManager : MonoBehaviour, IStoreListener
{
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.


    // Идентификаторы товаров
    // Общие идентификаторы, используемые для идентификации продуктов в UnityPurchasing.Initialize(), 
    // которые сопоставляются полками (Google Play Store, Mac App Store и т. Д. Через торговые модули.
    // в информационном центре приложения, GooglePlay но могут быть и другие.
    private string non_product = "buy_full_game";
    /// <summary>
    /// Consumable IDs can be bought repeatedly, and each purchase adds its reward again.
    /// </summary>
    private string c_product_money = "add_money_game";
    private string c_product_score = "add_score_game";

    public delegate void OnSuccessNonConsumable(PurchaseEventArgs args);
    /// <summary>
    /// Static, so subscribers hear about the full-game purchase from any instance; it is raised
    /// only after the unlock has been saved.
    /// </summary>
    public static event OnSuccessNonConsumable OnPurchaseNonConsumable;


    void Start()
    {
        // If an earlier instance already connected, this is skipped; while initialization is
        // pending or has failed, the controller is still null and initialization is requested
        // again.
        if (m_StoreController == null)
        {
            InitializePurchasing();

        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
            m_StoreController = controller;
            m_StoreExtensionProvider = extensions;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // Ordinal comparison, so an ID must match exactly, including case.
        if (String.Equals(args.purchasedProduct.definition.id, c_product_money, StringComparison.Ordinal))
        {
            // Each money pack adds 300000, e.g. cash 1000 becomes 301000, and it is saved at once.
            Manager.cash += 300000;
            Manager.isCashUpdate();
            Manager.manager.Save();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, c_product_score, StringComparison.Ordinal))
        {
            Manager.fast += 200;
            Manager.isCashUpdate();
            Manager.manager.Save();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, non_product, StringComparison.Ordinal))
        {
            // The flag and the PlayerPrefs key are set before Save so the unlock persists, and the
            // event fires only after that.
            Manager.love = true;
            PlayerPrefs.SetString("correspondence", "vacation");
            Manager.manager.Save();
            OnSuccessNC(args);
        }
        else
        {
            Debug.Log(String.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        // Complete is returned for every branch, including unrecognized IDs, so the store will not
        // redeliver; this relies on the rewards above being applied and saved synchronously.
        return PurchaseProcessingResult.Complete;
        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 
    }

    protected virtual void OnSuccessNC(PurchaseEventArgs args)
    {
        // Checked because raising an event that has no subscribers would throw.
        if (OnPurchaseNonConsumable != null)
            OnPurchaseNonConsumable(args);
        Debug.Log(non_product + " Buyed!");

    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
       
        Debug.Log(String.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }

    public void InitializePurchasing()
    {
        // Prevents registering the products a second time once the store is connected.
        if (IsInitialized())
        {
            return;
        }
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        builder.AddProduct(c_product_money, ProductType.Consumable);
        builder.AddProduct(c_product_score, ProductType.Consumable);
        builder.AddProduct(non_product, ProductType.NonConsumable);

        UnityPurchasing.Initialize(this, builder);
    }
    /// <summary>
    /// 0 buys the money pack; any other value, including negatives, buys the score pack.
    /// </summary>
    public void BuyConsumable(int index)
    {
        if (index == 0)
        {
            BuyProductID(c_product_money);
        }
        else
        {
            BuyProductID(c_product_score);
        }


    }
    public void BuyNonConsumable()
    {
        BuyProductID(non_product);
    }


    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    private void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            // The product can be null if the ID was not part of the configuration.
            Product product = m_StoreController.products.WithID(productId);

            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                // The purchase runs asynchronously, and its result arrives in ProcessPurchase or
                // OnPurchaseFailed.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

}
