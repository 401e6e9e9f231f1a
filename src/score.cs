/*
 * Keeps a running point total behind a static instance and shows it as X followed by the count.
 */
using UnityEngine;
using TMPro;

public class score : MonoBehaviour
{
    public static score Instance; 

    public TextMeshProUGUI text;
    private int sc;

    void Start()
    {
        if (Instance == null) {
            Instance = this;
        }
    }
    public void _score(int v)
    {
        sc += v;
        text.text = "X" + sc.ToString();
    }
   




}
