/*
 * Empty serializable class; it has no fields, so serialization stores nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class TestingM
{

    

}
