/*
 * Runs a pizza order as a chain of panels, where each button handler hides the current panel and
 * shows the next: size, crust, toppings, drinks, confirmation, delivery choice, payment, cost,
 * then address and/or card entry. Along the way each choice turns on a matching summary object and
 * stores a text label in the order fields. Toppings differ: their summary objects are toggled
 * directly, and toppingConfirmPress turns whichever ones are active into the toppings list. The
 * flow ends by loading the "HomePage" scene. calculateCost reads only orderCrust, so it is
 * meaningful only after a crust has been picked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Menu : MonoBehaviour
{
    //menu gameobjects
    public GameObject sizeMenu;
    public GameObject toppingsMenu;
    public GameObject crustMenu;
    public GameObject drinksMenu;
    //Order gameobjects
    public GameObject sizeOrder;
    public GameObject drinkOrder;
    public GameObject toppingsOrder;
    public GameObject crutOrder;
    public GameObject smallOrder;
    public GameObject mediumOrder;
    public GameObject largeOrder;
    public GameObject extraOrder;
    public GameObject cokeOrder;
    public GameObject dietOrder;
    public GameObject pepperOrder;
    public GameObject spriteOrder;
    public GameObject thinOrder;
    public GameObject thickOrder;
    public GameObject stuffedOrder;
    public GameObject deepOrder;
    public GameObject baconOrder;
    public GameObject cheeseOrder;
    public GameObject pepOrder;
    public GameObject sausageOrder;
    public GameObject hamOrder;
    public GameObject potatoOrder;

    /// <summary>
    /// These labels are plain strings. calculateCost compares orderCrust against exact literals, so
    /// changing a crust label here also changes its price.
    /// </summary>
    public string orderCrust;
    public string orderSize;
    public string orderDrink;
    /// <summary>
    /// Filled only by toppingConfirmPress, which appends to whatever the list already holds.
    /// </summary>
    public List<string> toppings;
    /// <summary>
    /// Set by deliveryPress and pickupPress; costConfirmPress checks deliver but never reads
    /// pickup.
    /// </summary>
    public bool deliver;
    public bool pickup;

    //gameobjects for order setup
    public GameObject confirmOrder;
    public GameObject deliveryOption;
    public GameObject paymentOption;
    public GameObject costDisplay;
    public GameObject addressInput;
    public GameObject cardInput;
    public Text cost;
    /// <summary>
    /// Set only by cardPress. It decides whether card entry follows the cost screen or the address
    /// screen.
    /// </summary>
    public bool cardPayment;

    // Start is called before the first frame update
    void Start()
    {
        // Only the size panel starts visible, so every order begins with a size choice and the
        // later panels appear only through the handlers below.
        sizeMenu.SetActive(true);
        toppingsMenu.SetActive(false);
        crustMenu.SetActive(false);
        drinksMenu.SetActive(false);
        confirmOrder.SetActive(false);
        deliveryOption.SetActive(false);
        paymentOption.SetActive(false);
        costDisplay.SetActive(false);
        addressInput.SetActive(false);
        cardInput.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The size handlers all share one pattern: hide the size panel, show the crust panel, reveal
    /// this size's summary object and record its label.
    /// </summary>
    public void smallPress()
    {
        sizeMenu.SetActive(false);
        crustMenu.SetActive(true);
        smallOrder.SetActive(true);
        orderSize = "small";
    }

    public void mediumPress()
    {
        sizeMenu.SetActive(false);
        crustMenu.SetActive(true);
        mediumOrder.SetActive(true);
        orderSize = "medium";
    }

    public void largePress()
    {
        sizeMenu.SetActive(false);
        crustMenu.SetActive(true);
        largeOrder.SetActive(true);
        orderSize = "large";
    }

    public void extraPress()
    {
        sizeMenu.SetActive(false);
        crustMenu.SetActive(true);
        extraOrder.SetActive(true);
        orderSize = "extra large";
    }

    /// <summary>
    /// The crust handlers move on to toppings. The stored label is what calculateCost prices.
    /// </summary>
    public void thinPress()
    {
        crustMenu.SetActive(false);
        toppingsMenu.SetActive(true);
        thinOrder.SetActive(true);
        orderCrust = "thin";
    }

    public void thickPress()
    {
        crustMenu.SetActive(false);
        toppingsMenu.SetActive(true);
        thickOrder.SetActive(true);
        orderCrust = "thick";
    }

    public void stuffedPress()
    {
        crustMenu.SetActive(false);
        toppingsMenu.SetActive(true);
        stuffedOrder.SetActive(true);
        orderCrust = "stuffed";
    }

    public void deepPress()
    {
        crustMenu.SetActive(false);
        toppingsMenu.SetActive(true);
        deepOrder.SetActive(true);
        orderCrust = "deep";
    }

    /// <summary>
    /// The summary object's active state is the selection itself, so each press flips it and two
    /// presses cancel out.
    /// </summary>
    public void cheesePress()
    {
        if (cheeseOrder.activeInHierarchy)
        {
            cheeseOrder.SetActive(false);
        }
        else
        {
            cheeseOrder.SetActive(true);
        }
    }

    public void pepPress()
    {
        if (pepOrder.activeInHierarchy)
        {
            pepOrder.SetActive(false);
        }
        else
        {
            pepOrder.SetActive(true);
        }
    }

    public void sausagePress()
    {
        if (sausageOrder.activeInHierarchy)
        {
            sausageOrder.SetActive(false);
        }
        else
        {
            sausageOrder.SetActive(true);
        }
    }

    public void hamPress()
    {
        if (hamOrder.activeInHierarchy)
        {
            hamOrder.SetActive(false);
        }
        else
        {
            hamOrder.SetActive(true);
        }
    }

    public void baconPress()
    {
        if (baconOrder.activeInHierarchy)
        {
            baconOrder.SetActive(false);
        }
        else
        {
            baconOrder.SetActive(true);
        }
    }

    public void potatoPress()
    {
        if (potatoOrder.activeInHierarchy)
        {
            potatoOrder.SetActive(false);
        }
        else
        {
            potatoOrder.SetActive(true);
        }
    }


    /// <summary>
    /// Reads the toggled summary objects in a fixed order, so the list order does not follow the
    /// press order. For example, pressing cheese and then ham produces ham followed by extra
    /// cheese.
    /// </summary>
    public void toppingConfirmPress()
    {
        
        if (potatoOrder.activeInHierarchy)
        {
            toppings.Add("potato");
        }

        if (baconOrder.activeInHierarchy)
        {
            toppings.Add("bacon");
        }

        if (hamOrder.activeInHierarchy)
        {
            toppings.Add("ham");
        }

        if (sausageOrder.activeInHierarchy)
        {
            toppings.Add("sausage");
        }

        if (pepOrder.activeInHierarchy)
        {
            toppings.Add("peperoni");
        }

        if (cheeseOrder.activeInHierarchy)
        {
            toppings.Add("extra cheese");
        }

        toppingsMenu.SetActive(false);
        drinksMenu.SetActive(true);

    }

    /// <summary>
    /// The drink handlers end the choices and open the confirmation panel.
    /// </summary>
    public void cokePress()
    {
        drinksMenu.SetActive(false);
        confirmOrder.SetActive(true);
        cokeOrder.SetActive(true);
        orderDrink = "coke";
    }

    public void dietPress()
    {
        drinksMenu.SetActive(false);
        confirmOrder.SetActive(true);
        dietOrder.SetActive(true);
        orderDrink = "diet coke";
    }

    public void pepperPress()
    {
        drinksMenu.SetActive(false);
        confirmOrder.SetActive(true);
        pepperOrder.SetActive(true);
        orderDrink = "dr. pepper";
    }

    public void spritePress()
    {
        drinksMenu.SetActive(false);
        confirmOrder.SetActive(true);
        spriteOrder.SetActive(true);
        orderDrink = "sprite";
    }

    public void confirmOrderPress()
    {
        deliveryOption.SetActive(true);
        confirmOrder.SetActive(false);
    }

    public void denyOrderPress()
    {
        // Declining the order closes the whole application instead of returning to an earlier
        // panel.
        Application.Quit();
    }

    public void deliveryPress()
    {
        deliver = true;
        deliveryOption.SetActive(false);
        paymentOption.SetActive(true);
    }

    public void pickupPress()
    {
        pickup = true;
        deliveryOption.SetActive(false);
        paymentOption.SetActive(true);
    }


    /// <summary>
    /// Both payment handlers show the total as "$ " followed by the float. A thick crust, for
    /// example, displays "$ 1.5".
    /// </summary>
    public void cashPress()
    {
        costDisplay.SetActive(true);
        paymentOption.SetActive(false);
        cost.text = "$ " + calculateCost();
    }

    public void cardPress()
    {
        costDisplay.SetActive(true);
        paymentOption.SetActive(false);
        cost.text = "$ " + calculateCost();
        cardPayment = true;
    }

    /// <summary>
    /// Delivery orders go to address entry first. Pickup orders paid by card go straight to card
    /// entry, and pickup orders paid in cash finish here.
    /// </summary>
    public void costConfirmPress()
    {
        if (deliver)
        {
            addressInput.SetActive(true);
            costDisplay.SetActive(false);
        }
        else if (cardPayment)
        {
            cardInput.SetActive(true);
            costDisplay.SetActive(false);
        }
        else
        {
            SceneManager.LoadScene("HomePage");
        }
    }

    /// <summary>
    /// After the address step, card payers still need card entry, while cash payers are done.
    /// </summary>
    public void addressConfrimPress()
    {
        if (cardPayment)
        {
            cardInput.SetActive(true);
            addressInput.SetActive(false);
        }
        else
        {
            SceneManager.LoadScene("HomePage");
        }
    }

    public void cardConfirmPress()
    {
        SceneManager.LoadScene("HomePage");
    }

    /// <summary>
    /// Starts from zero and adds one charge picked by the crust label. Size, toppings and drink do
    /// not affect the total. A stuffed crust, for example, returns 1.75.
    /// </summary>
    public float calculateCost()
    {
        float totalCost = 0;
       

        if (orderCrust == "thin")
        {
            totalCost = totalCost + 1;
        }else if (orderCrust == "thick")
        {
            totalCost = totalCost + 1.5f;
        } else if (orderCrust == "stuffed"){
             totalCost = totalCost + 1.75f;
        }
        else
        {
            // This branch catches "deep" and any other label, including an orderCrust that was
            // never set, so each of these costs 2.
            totalCost = totalCost + 2f;
        }
        return totalCost;

    }
}
