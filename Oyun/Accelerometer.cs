/*
 * Every 0.125 seconds, reads the device's sideways tilt and moves player.top_yol at most one step,
 * calling Top_SolFN when top_yol is above the lane its tilt band aims at and Top_SagFN when below.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Accelerometer : MonoBehaviour
{
    public PControlCS player;
    float acc_x;
    void Start()
    {
        StartCoroutine(AccelerometerCN());
    }
    IEnumerator AccelerometerCN()
    {
        yield return new WaitForSeconds(0.125f);
        // Rounding to two decimals means 0.149 becomes 0.15, which falls in no band.
        acc_x = float.Parse(Input.acceleration.x.ToString("F2"));

        // Below -0.3 steps toward 0, -0.2 to -0.15 aims at 1, -0.1 to 0.1 aims at 2, 0.15 to 0.2
        // aims at 3, above 0.3 steps toward 4; gaps do nothing.
        if (acc_x < -0.15f && acc_x > -0.2f)
        {
            if (player.top_yol > 1)
            {
                player.Top_SolFN();
            }
            else if (player.top_yol < 1)
            {
                player.Top_SagFN();
            }
        }
        else if (acc_x < -0.3f && player.top_yol > 0)
        {
            player.Top_SolFN();
        }
        else if (acc_x > 0.15f && acc_x < 0.2)
        {
            if (player.top_yol < 3)
            {
                player.Top_SagFN();
            }
            else if (player.top_yol > 3)
            {
                player.Top_SolFN();
            }
        }
        else if (acc_x > 0.3 && player.top_yol < 4)
        {
            player.Top_SagFN();
        }else if (acc_x > -0.1f && acc_x < 0.1f && player.top_yol > 2)
        {
            player.Top_SolFN();
        }
        else if (acc_x > -0.1f && acc_x < 0.1f && player.top_yol < 2)
        {
            player.Top_SagFN();
        }

        // Restarting itself keeps the poll repeating.
        StartCoroutine(AccelerometerCN());
    }
  
}
