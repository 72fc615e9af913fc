// Replacement for the JotunnLib modding library's managers; the Raise methods stand in for the game's load.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JotunnLib.Managers
{
    public class PrefabManager
    {
        public static PrefabManager Instance { get; } = new PrefabManager();

        public event EventHandler PrefabRegister;

        public Dictionary<string, GameObject> Prefabs { get; } = new Dictionary<string, GameObject>();

        public void RegisterPrefab(GameObject prefab, string name)
        {
            prefab.name = name;
            Prefabs[name] = prefab;
        }

        /// <summary>
        /// Unlike JotunnLib, which raises this during the game's load, the stub raises it only
        /// here; call it before RaisePieceRegister, since RegisterPiece looks names up in Prefabs.
        /// </summary>
        public void RaisePrefabRegister()
        {
            PrefabRegister?.Invoke(this, EventArgs.Empty);
        }
    }

    public class PieceManager
    {
        public static PieceManager Instance { get; } = new PieceManager();

        public event EventHandler PieceRegister;

        public Dictionary<string, List<GameObject>> PieceTables { get; } = new Dictionary<string, List<GameObject>>();

        public void RegisterPiece(string pieceTable, string prefabName)
        {
            if (!PieceTables.TryGetValue(pieceTable, out var pieces))
            {
                PieceTables[pieceTable] = pieces = new List<GameObject>();
            }
            pieces.Add(PrefabManager.Instance.Prefabs[prefabName]);
        }

        public void RaisePieceRegister()
        {
            PieceRegister?.Invoke(this, EventArgs.Empty);
        }
    }
}
