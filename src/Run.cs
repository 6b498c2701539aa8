/*
 * On any collision with an object tagged cube, sets aim and clears run3, and any other collision
 * plays the aim animation.
 */
using UnityEngine;

[System.Serializable]
public class Run : MonoBehaviour
{


    
    private bool aim;
    private bool run3;

    public Run()
    {
        run3=true;

    }

    public void OnCollisionEnter(Collision other)
    {



        if (other.gameObject.tag == "cube")
        {
            aim = true;
            run3 = false;
            if (Input.GetMouseButtonDown(0))
            {
            }
        }


        else
        {
            animation.Play("aim");
        }

    }

   

  


}
