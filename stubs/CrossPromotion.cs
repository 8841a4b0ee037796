// Stand-in for the cross-promotion service's component (not the service): one copy, kept across
// scenes; showing the icon prints.
using System;
using UnityEngine;

public class CrossPromotion : MonoBehaviour
{
    static CrossPromotion instance;

    void Awake()
    {
        if (instance)
        {
            DestroyImmediate(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    void OnDestroy()
    {
        if (instance == this) instance = null;
    }

    public void showCPIcon() { Console.WriteLine("cross-promotion: icon shown"); }
}
