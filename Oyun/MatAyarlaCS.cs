/*
 * After a 0.03 second delay, logs the object's name and assigns mat as its renderer's shared
 * material.
 */
using UnityEngine;

public class MatAyarlaCS : MonoBehaviour
{
    public Material mat;
    void Start()
    {
        Invoke("matFN", 0.03f);
    }
    void matFN()
    {
        Debug.Log("MATCN" + this.gameObject.name);
        GetComponent<Renderer>().sharedMaterial = mat;
    }
}
