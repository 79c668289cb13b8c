/*
 * Copies a renderer's material array on Awake, and on Reset assigns that copy back, which undoes
 * later material changes.
 */
namespace BraroRel.Equip {
	using UnityEngine;

	[RequireComponent (typeof (Renderer))]
	public class MaterialReset : MonoBehaviour, IReset {

		private Renderer _ren;
		private Material[] _materialsTemp;
		private void Awake () {
			_ren = GetComponent<Renderer> ();

			if (_ren.materials == null) {
				return;
			}
			// The copy is kept in this component's own array.
			_materialsTemp = new Material[_ren.materials.Length];
			for (int i = 0; i < _ren.materials.Length; i++) {
				_materialsTemp [i] = _ren.materials [i];
			}
		}

		public void Reset () {
			_ren.materials = _materialsTemp;
		}
	}
}
