/*
 * Fills a 100-slot deck where each name appears as many times as its percentage, shuffles it, and
 * draws a random slot on each try. Percentages should sum to 100; a smaller sum leaves null slots
 * that can be returned.
 */
using UnityEngine;

public class ChanceManager
{

    string[] nameOfChances;
    int[] amountOfChances;
    string[] shuffleArr;

    int _rand = 0;
    string _temp = " ";

    public ChanceManager(string[] _names,int[] percentages)
    {
        nameOfChances = _names;
        amountOfChances = percentages;

        createShuffleArray();
    }

    public string TryYourChance()
    {
            // The integer Range excludes its upper bound, so slots 0 to 99.
            _rand = Random.Range(0,100);
            return shuffleArr[_rand];

    }

    //=================================
	//ARRAYS //ARRAYS //ARRAYS
	//=================================

    void createShuffleArray()
    {
        shuffleArr = new string[100];

        int c = 0;
        for (int i = 0; i < amountOfChances.Length; i++)
        {

            for (int j = 0; j < amountOfChances[i]; j++)
            {
                shuffleArr[c] = nameOfChances[i];
                c++;
            }//for

        }//for

        reshuffleDeck(shuffleArr);

    }//func
    //==============================
    void reshuffleDeck(string[] _arr)
    {
        for (int i = 0; i < _arr.Length; i++)
        {
            _temp = _arr[i];

            // Fisher–Yates step: swap slot i with a random slot from i to the end, giving each
            // order equal odds.
            _rand = UnityEngine.Random.Range(i, _arr.Length);

            _arr[i] = _arr[_rand];
            _arr[_rand] = _temp;
        }


    }//func
    //===========================
    public void ReShuffle()
    {
        reshuffleDeck(shuffleArr);
    }


}//class
