/*
 * Moves the object back and forth along x between -iMargin and +iMargin at fSpeed units per
 * second, with y held at fY and z at 0. Each frame it also shows the speed and margin in two Text
 * fields. The SS, SA, MS and MA handlers step the speed within 0 to 10 and the margin within 1 to
 * 8.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LRMove1 : MonoBehaviour
{
    public float fX;
    public float fY;
    public float fSpeed = 1;
    public int iDir = 1;
    public int iMargin = 9;
    public Text txtSpeed;
    public Text txtMargin;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        txtSpeed.text = String.Format("{0:F0}", fSpeed);
        txtMargin.text = iMargin.ToString();

        if(iDir > 0) {
            if(fX < iMargin) {
                fX += (fSpeed * Time.deltaTime);
                transform.position = new Vector3(fX, fY);
            } else {
                iDir = -1;
            }            
        } else {
            // iDir is -1 here, so the lower bound is -iMargin: a margin of 4 turns back at x = -4.
            if(fX > iDir * iMargin) {
                fX += (fSpeed * Time.deltaTime * iDir);
                transform.position = new Vector3(fX, fY);
            } else {
                iDir = 1;
            }
        }
    }

    public void SS() {
        if(fSpeed > 0)
            fSpeed--;
    }
    public void SA() {
        if(fSpeed < 10)
            fSpeed++;
    }

    public void MS() {
        if(iMargin > 1) 
            iMargin--;
    }

    public void MA() {
        if(iMargin < 8) 
            iMargin++;
    }
}
