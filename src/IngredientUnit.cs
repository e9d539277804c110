/*
 * Measurement units for ingredients, from Spoon at 0 to Piece at 3.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Xml.Schema;

public enum IngredientUnit
{
    Spoon,
    Cup,
    Bowl,
    Piece
}
