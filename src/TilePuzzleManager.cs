/*
 * Runs a tile-swap puzzle built from the UIButton children of this object. Init records each
 * tile's local position, rounded to two decimals, as its solved position and hides each tile's
 * highlight child. It must run before the other tile methods, since they use the arrays and
 * dictionaries it fills. Two presses through GetTile_IsPressed swap tiles, and every press,
 * shuffle or reset ends in CheckTilePositions, which raises the solved or misplaced events.
 * ScaryEvents can ask for a shuffle at once or after a delay, and a shuffle only happens while the
 * board is solved.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

public class TilePuzzleManager : MonoBehaviour
{

    private Vector3 highlightV = Vector3.zero;
    bool _isInit;
    UIButton[] puzzleArr;
    BoxCollider[] puzzleColliderArr;
    /// <summary>
    /// Tile chosen by the first press, or null while nothing is selected.
    /// </summary>
    private Transform highlightedTile;

    Dictionary<Transform, GameObject> PZ_TilesDic;

    /// <summary>
    /// Starts true so a shuffle request is honoured before any check has run; every
    /// CheckTilePositions call updates it.
    /// </summary>
    bool TilesAllRightPos = true;
    bool IsRightPos;
    int tileNums;
    private Vector3 roundedV3 = Vector3.zero;

    /// <summary>
    /// Solved position of each tile, captured once in Init from the positions the tiles have at
    /// that moment.
    /// </summary>
    private Dictionary<Transform, Vector3> pzWinPosDic;
    private Dictionary<UISprite, GameObject> puzzleSprites;

    private Vector3 swapPos = Vector3.zero;
    private int randTile;

    void OnEnable()
    {
        ScaryEvents.OnDoMisPlaceTilePuzzle += ScaryEvents_OnDoMisPlaceTilePuzzle;
        ScaryEvents.OnDoMisPlacePZDelay += ScaryEvents_OnDoMisPlacePZDelay; 
    }
    void OnDisable()
    {
        ScaryEvents.OnDoMisPlaceTilePuzzle -= ScaryEvents_OnDoMisPlaceTilePuzzle;
        ScaryEvents.OnDoMisPlacePZDelay -= ScaryEvents_OnDoMisPlacePZDelay;
        // Stopping coroutines cancels a pending delayed shuffle, so it cannot fire after the
        // puzzle is disabled.
        StopAllCoroutines();
    }

    private void ScaryEvents_OnDoMisPlaceTilePuzzle()
    {
        if (TilesAllRightPos)
        {
          
            for (int i = 0; i < puzzleArr.Length; i++)
            {
                        swapPos = puzzleArr[i].transform.localPosition;
                        // Fisher–Yates step: integer Random.Range excludes its upper bound, so
                        // randTile lies in [i, Length); e.g. with 4 tiles, i = 2 swaps with tile 2
                        // or 3. A pick equal to i leaves that tile in place, so the board can stay
                        // solved.
                        randTile = UnityEngine.Random.Range(i, puzzleArr.Length);

                        puzzleArr[i].transform.localPosition = puzzleArr[randTile].transform.localPosition;
                        puzzleArr[randTile].transform.localPosition = swapPos;
            }
                CheckTilePositions();
        }
    }

    private void ScaryEvents_OnDoMisPlacePZDelay(float t)
    {
        // The shuffle waits t seconds of scaled game time.
        StartCoroutine(MissPlaceWithDelay(t));
    }
    IEnumerator MissPlaceWithDelay (float t)
    {
        yield return new WaitForSeconds(t);
        ScaryEvents_OnDoMisPlaceTilePuzzle();
    }
    public void Init()
    {
        // The guard keeps a second call from adding the same tiles again, which Dictionary.Add
        // would reject with an exception.
        if (!_isInit)
        {
            PZ_TilesDic = new Dictionary<Transform, GameObject>();
            puzzleArr = GetComponentsInChildren<UIButton>();
            // Colliders are indexed alongside puzzleArr in ShowPuzzle, so there must be at least
            // as many, in matching order.
            puzzleColliderArr = GetComponentsInChildren<BoxCollider>();

            pzWinPosDic = new Dictionary<Transform, Vector3>();
            puzzleSprites = new Dictionary<UISprite, GameObject>();
            for (int i = 0; i < puzzleArr.Length; i++)
            {
                // x and y are rounded to two decimals and z is set to zero, so the target matches
                // the rounded check later; e.g. x = 1.2349 is stored as 1.23.
                roundedV3 = new Vector3((float)Math.Round(puzzleArr[i].transform.localPosition.x, 2), (float)Math.Round(puzzleArr[i].transform.localPosition.y, 2), 0);
                pzWinPosDic.Add(puzzleArr[i].transform, roundedV3);
                // Each tile needs a direct child named "highlight"; otherwise FindChild returns
                // null and the next line throws.
                Transform highlightedChild = puzzleArr[i].transform.FindChild("highlight");
                highlightedChild.gameObject.SetActive(false);
                PZ_TilesDic.Add(puzzleArr[i].transform, highlightedChild.gameObject);
                UISprite sprite = puzzleArr[i].transform.GetComponent<UISprite>();
                puzzleSprites.Add(sprite, highlightedChild.gameObject);

            }
            _isInit = true;
        }
    }

    public void GetTile_IsPressed(Transform _tr)
    {
        if (highlightedTile == null)
        {
            highlightedTile = _tr;
            PZ_TilesDic[_tr].SetActive(true);

        }else
            if (highlightedTile)
            {
                // Another tile was pressed: the positions are swapped through highlightV, then the
                // selection is cleared.
                if (highlightedTile != _tr)
                {

                    highlightV = highlightedTile.transform.localPosition;

                    highlightedTile.transform.localPosition = _tr.transform.localPosition;

                    _tr.transform.localPosition = highlightV;
                    PZ_TilesDic[highlightedTile].SetActive(false);
                    highlightedTile = null;
                }
                else
                {
                    // Pressing the selected tile again deselects it without moving anything.
                    PZ_TilesDic[highlightedTile].SetActive(false);
                    highlightedTile = null;
                }

            }


        // Runs after every press, including a plain selection, so the events fire even when
        // nothing moved.
        CheckTilePositions();
    }

    public void Correct_PZTiles()
    {

        foreach (KeyValuePair<Transform, Vector3> kvp in pzWinPosDic)
        {
             kvp.Key.localPosition = kvp.Value;
        }
        CheckTilePositions();
    }

    public bool CheckTilePositions()
    {
        // Counts down from the tile total once per mismatch, e.g. 9 tiles with one misplaced
        // leaves 8, which reports misplaced.
        tileNums = puzzleArr.Length;
        IsRightPos = false;
        foreach (KeyValuePair<Transform, Vector3> kvp in pzWinPosDic)
        {
            // Uses the same rounding as Init, so a position that rounds to the stored value counts
            // as correct.
            roundedV3 = new Vector3((float)Math.Round(kvp.Key.transform.localPosition.x, 2), (float)Math.Round(kvp.Key.transform.localPosition.y, 2), 0);
            if (roundedV3 == kvp.Value)
            {

            }
            else
            {
                tileNums--;
            }
        }

        if (tileNums == puzzleArr.Length){
            IsRightPos = true;
            ScaryEvents.OnTilePZ_IsRightPlaced_Func();
            ScaryEvents.On_ScreenWarning_Func(false);
            TilesAllRightPos = true;

        }else
        {
            ScaryEvents.OnTilePZ_IsMisPlaced_Func();
             ScaryEvents.On_ScreenWarning_Func(true);
             TilesAllRightPos = false;
        }


        return IsRightPos;
    }

    public void ShowPuzzle(bool ShowP)
    {
        if (ShowP)
        {

             foreach (KeyValuePair<UISprite, GameObject> kvp in puzzleSprites)
             {
                 kvp.Key.enabled = true;
                 kvp.Value.SetActive(false);
             }
             for (int i = 0; i < puzzleArr.Length; i++)
             {
                 puzzleArr[i].enabled = true;
                 puzzleColliderArr[i].enabled = true;
             }
             // Showing clears the selection, matching the highlights just hidden, so the next
             // press starts a new pair.
             highlightedTile = null;
        }
        else
        {
             foreach (KeyValuePair<UISprite, GameObject> kvp in puzzleSprites)
             {
                 kvp.Key.enabled = false;
                 kvp.Value.SetActive(false);
             }

            for (int i = 0; i < puzzleArr.Length; i++)
            {
                puzzleArr[i].enabled = false;
                puzzleColliderArr[i].enabled = false;
            }
        }
    }

}
