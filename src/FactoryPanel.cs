/*
 * Fills a fixed-layout Unity UI panel for one of 25 factory kinds, chosen by factory_index, with
 * rows of cargo icons, localized names and live counts read from the static Manager.cargo array.
 * OnEnable subscribes Rebuild to the static Manager.CargoUpdate event and calls it once, and
 * OnDisable unsubscribes, so the panel redraws on each cargo change only while it is active.
 * Rebuild first hides all rows, the construction block and the electricity marker. A switch on
 * factory_index then shows and fills only the rows that kind needs, wires FactoryButton components
 * through SetInfo, picks button sprites by comparing MapScripts.label_index with SetInfo's first
 * argument, and sets the panel height. Six kinds first test four construction counters and show a
 * block of required amounts until all are met.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each row GameObject must have children at fixed positions: 0 an Image for the icon, 1 a Text for
/// the name, 2 a Text for the count, and 3 a Text with a fixed figure. Export rows also use child
/// 4, which carries a FactoryButton and an Image. Construction rows use child 4 as a Text for the
/// required amount. GetChild throws if a row has fewer children than a case reads.
/// </summary>
public class FactoryPanel : MonoBehaviour {
	/// <summary>
	/// Selects both the localized title in LanguageBase.language.factory and the switch case in
	/// Rebuild. Only 0 to 24 have a case. Any other value leaves every row hidden and the panel at
	/// the 900 by 550 reset size, with the sets and unload button as the previous rebuild left
	/// them.
	/// </summary>
	public int factory_index;
	/// <summary>
	/// Receives the localized factory title on every rebuild, so a language change shows up at the
	/// next CargoUpdate or re-enable.
	/// </summary>
	public Text factory_name;
	/// <summary>
	/// import_set and export_set hold the import and export rows, and construction_set holds the
	/// construction rows. Every case sets unload_button and both sets explicitly, so the reset at
	/// the top of Rebuild leaves them alone. electricity is a marker shown only in running views
	/// while Manager.electricity is false.
	/// </summary>
	public GameObject import_set, export_set, construction_set, electricity, unload_button;
	/// <summary>
	/// Row pools. The reset loop touches import and export indices 0 to 5 and construction indices
	/// 0 to 3, so the arrays must hold at least six, six and four entries. Cases fill rows from
	/// index 0 upward, so the visible rows are always a leading run of each array.
	/// </summary>
	public GameObject[] import, export, construction;
	/// <summary>
	/// Indexed in step with LanguageBase.language.cargo: each row takes its icon and its name from
	/// the same index, but its count may come from a different slot of Manager.cargo. The highest
	/// icon index used is 32, so at least 33 sprites are needed.
	/// </summary>
	public Sprite[] cargo_image;
	/// <summary>
	/// Button sprite pairs. A button gets the plain load or unload sprite when
	/// MapScripts.label_index equals the first argument passed to its SetInfo, and the _fast
	/// variant otherwise. Export row buttons use the load pair and unload_button the unload pair.
	/// </summary>
	public Sprite load_sprite, unload_sprite, load_fast, unload_fast;
	
	/// <summary>
	/// Subscribes first and then rebuilds at once, because CargoUpdate events raised while the
	/// panel was disabled were not received and the rows may show old counts.
	/// </summary>
	void OnEnable () {
		// The matching -= in OnDisable keeps this to one subscription per enable; OnEnable and
		// OnDisable alternate, so the handler is never added twice in a row.
		Manager.CargoUpdate += Rebuild;
		// Needed for the first showing: without it the panel would show whatever the prefab or the
		// last rebuild left until the next cargo change.
		Rebuild ();
	}
	
	/// <summary>
	/// Redraws the whole panel from current static state and keeps nothing between calls. Any
	/// number of calls gives the same result for the same Manager.cargo, Manager.electricity,
	/// MapScripts.label_index and factory_index. The height each case sets is 190 plus 60 per row
	/// of the longer column: one row gives 250, two 310, three 370, four 430, five 490 and six 550.
	/// </summary>
	void Rebuild () {
		// Reset size. Every case overrides it, so it stays only when factory_index has no case.
		// The Vector3 converts implicitly to the Vector2 sizeDelta, dropping z.
		GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 550);
		// The construction block is hidden here and shown again only by the else branches of the
		// six gated cases (11, 12, 13, 16, 21 and 22), so a view switching from construction to
		// running loses it.
		construction_set.SetActive (false);
		// Indexes the localized factory list directly, so factory_index must be within that list
		// or this line throws before the switch runs.
		factory_name.text = LanguageBase.language.factory [factory_index];
		// Hidden by default. Only running views show it again, and only while Manager.electricity
		// is false, so construction views and kinds 1 to 10, 20 and 23 never display it.
		electricity.SetActive (false);
		// Hides every pooled row before the switch, because rows are reused between rebuilds and a
		// kind with fewer rows must not keep the extra rows of the previous one.
		for (var i = 0; i < 6; i++) {
			import [i].SetActive (false);
			export [i].SetActive (false);
			// The construction pool has only four rows, hence the i < 4 guard. Without it, indices
			// 4 and 5 would throw unless the array were longer.
			if (i < 4) construction [i].SetActive (false);
		}
		// Each case shows its rows from index 0 upward. Row children get the icon and name from
		// one cargo index and the count from a Manager.cargo slot that may differ. The count is
		// coloured red below 1 and blue otherwise, and child 3 gets a fixed figure. Across the
		// whole switch, that figure always goes with the icon index: icon 6 always gets 260, icon
		// 11 always gets 300. Keep the two in step when editing.
		switch (factory_index) {
		// One import row: icon and name 0, count from slot 50, so the height is 250. Kind 4
		// exports the same icon but reads slot 0, so one icon maps to different counters depending
		// on the direction of the row.
		case 0:
			// The unload_button is shown whenever a view has import rows or construction rows. It
			// is hidden only in the export-only kinds 1, 4, 7, 10 and 17.
			unload_button.SetActive (true);
			export_set.SetActive (false);
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [0];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [0];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [50].ToString ();
			// Counts below 1, so zero or negative, are drawn red (255,70,70) and all others blue
			// (50,120,170). The colour is set in both branches on every rebuild because the reused
			// Text keeps the last colour it was given.
			if (Manager.cargo [50] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "60";
			// The unload button always gets -1 as its second argument, while export row buttons
			// get their row index 0 to 5. The third argument is shared by all buttons of one view,
			// here 4.
			unload_button.GetComponent <FactoryButton> ().SetInfo (4, -1, 4);
			// Kind 0 is one of the views that can show the electricity marker; it stays hidden
			// while Manager.electricity is true.
			if (!Manager.electricity) electricity.SetActive (true);
			// label_index 4 matches this button's first SetInfo argument, so the plain unload
			// sprite shows; any other value gives unload_fast. Kind 24 passes the same first
			// argument, so both views switch sprites together.
			if (MapScripts.label_index == 4) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// One row in the only column gives 190 + 60 = 250.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Each case ends in break; C# forbids falling through to the next section, so no state
			// leaks from one kind into another.
			break;
		// Export-only kind: one export row whose icon, name and count all use index 11. In export
		// rows the count slot often equals the icon index, while import rows read higher slots.
		case 1:
			// Hidden because this view has no import rows to unload.
			unload_button.SetActive (false);
			// Both sets are set every time: a panel last used for an import kind would otherwise
			// keep the import container visible.
			export_set.SetActive (true);
			import_set.SetActive (false);
			// Export rows are enabled one by one after the reset loop turned them all off; only
			// index 0 is used here.
			export [0].SetActive (true);
			// The icon is set before the name, and both use index 11 so that sprite and text
			// cannot disagree.
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [11];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [11];
			// Reads slot 11, the same index as the icon; kinds 2, 3, 20 and 23 show icon 11 as an
			// import with counts from slots 27, 28, 79 and 95.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [11].ToString ();
			// Same red/blue rule as the import rows: below 1 is red.
			if (Manager.cargo [11] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 11 carries 300 in every case where it appears.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "300";
			// Export buttons pass their row index as the second argument (0 here) where the unload
			// button passes -1. The first argument 3 is used by no other kind.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (3, 0, 5);
			// Plain load sprite only when label_index equals 3, matching the first SetInfo
			// argument; otherwise load_fast.
			if (MapScripts.label_index == 3) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// One export row gives 250, and the electricity marker is never shown for this kind.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Leaves electricity hidden from the reset, since this case never re-enables it.
			break;
		// One import row with icon and name 11 but its count from slot 27, so the number shown is
		// not Manager.cargo[11], which kind 1 displays.
		case 2:
			// Shown because this kind has an import row.
			unload_button.SetActive (true);
			// Export container explicitly hidden; a previous export kind would have left it on.
			export_set.SetActive (false);
			// Import container on; only row 0 inside it is filled.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [11];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [11];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [27].ToString ();
			// Colour test uses the same slot 27 as the displayed count, so text and colour always
			// agree.
			if (Manager.cargo [27] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "300";
			// First argument 7 is shared with kind 6, and third argument 6 is unique to this view.
			unload_button.GetComponent <FactoryButton> ().SetInfo (7, -1, 6);
			// The sprite choice compares label_index with 7, the same value passed to SetInfo
			// above; editing one without the other would show a sprite that does not match the
			// button.
			if (MapScripts.label_index == 7) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// One import row gives height 250.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Electricity stays hidden for this kind.
			break;
		// Same layout as kind 2 with the same icon 11, but the count comes from slot 28 and the
		// button from SetInfo(10, -1, 7).
		case 3:
			// Import-bearing view, so the unload button is shown.
			unload_button.SetActive (true);
			export_set.SetActive (false);
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [11];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [11];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [28].ToString ();
			// Red when slot 28 holds less than 1.
			if (Manager.cargo [28] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "300";
			// First argument 10 is shared with kinds 13 and 20, so one label_index value flips all
			// of their sprites together.
			unload_button.GetComponent <FactoryButton> ().SetInfo (10, -1, 7);
			// Plain unload sprite only when label_index is 10.
			if (MapScripts.label_index == 10) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Height 250 for the single row.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// No electricity marker for this kind.
			break;
		// Export-only kind showing icon 0 with its count in slot 0, while kind 0's import row for
		// icon 0 reads slot 50.
		case 4:
			// No import rows, so no unload button.
			unload_button.SetActive (false);
			// import_set is switched off before export_set is switched on here, the reverse of
			// kind 1. The order does not matter because the two are separate objects.
			import_set.SetActive (false);
			export_set.SetActive (true);
			export [0].SetActive (true);
			// Icon 0 here carries the same fixed 60 as in kind 0.
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [0];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [0];
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [0].ToString ();
			// Red when slot 0 is below 1.
			if (Manager.cargo [0] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Fixed figure for icon 0, consistent with kind 0.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "60";
			// Row index 0 as the second argument; first argument 9 and third argument 8 appear
			// only in this view.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (9, 0, 8);
			// Load sprite when label_index equals 9, otherwise load_fast.
			if (MapScripts.label_index == 9) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// One row, height 250.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Electricity stays hidden.
			break;
		// Three import rows with icons 13, 14 and 7 and counts from slots 29, 30 and 59. Kind 12
		// exports the same three icons, reading their counts from slots 13, 14 and 7.
		case 5:
			// Shown because the view has imports.
			unload_button.SetActive (true);
			// Export container off; this kind has no export rows.
			export_set.SetActive (false);
			// Import container on for the three rows filled below.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [13];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [13];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [29].ToString ();
			// Row 0 colour follows slot 29.
			if (Manager.cargo [29] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "4000";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [14];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [14];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [30].ToString ();
			// Row 1 colour follows slot 30; each row's colour is tested against its own slot, not
			// the one above.
			if (Manager.cargo [30] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "4200";
			import [2].SetActive (true);
			import [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [7];
			import [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [7];
			import [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [59].ToString ();
			// Row 2 reads slot 59 for both text and colour.
			if (Manager.cargo [59] < 1)
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [2].transform.GetChild (3).GetComponent <Text> ().text = "900";
			// One unload button serves all three import rows; first argument 13 is shared with
			// kinds 9 and 22.
			unload_button.GetComponent <FactoryButton> ().SetInfo (13, -1, 9);
			// Plain unload sprite when label_index is 13.
			if (MapScripts.label_index == 13) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Three rows give 190 + 3 × 60 = 370.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 370);
			// No electricity marker for this kind.
			break;
		// Mixed kind that fills its export half before its import half. The halves touch separate
		// objects, so the order has no effect. Both buttons get first argument 7 and third
		// argument 10.
		case 6:
			// export_set is only turned on here; this case never hides it, so it relies on this
			// line alone.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [10];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [10];
			// Export count from slot 10, the same as the icon index; kind 22 shows icon 10 as an
			// import with its count in slot 88.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [10].ToString ();
			// Red below 1 in slot 10.
			if (Manager.cargo [10] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 10 always carries 700.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "700";
			// Export row 0 button, same first and third arguments as the unload button set further
			// down.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (7, 0, 10);
			// label_index 7 gives the plain load sprite here and, a few lines down, the plain
			// unload sprite too, since both buttons share the value.
			if (MapScripts.label_index == 7) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// Unload button and import set are turned on only after the export half, but before
			// any of their children are filled.
			unload_button.SetActive (true);
			// Import container on for a single row.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [24];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [24];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [31].ToString ();
			// Import count from slot 31, shown against icon 24.
			if (Manager.cargo [31] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "5000";
			// Same SetInfo arguments as the export button except the second, -1 instead of row 0.
			unload_button.GetComponent <FactoryButton> ().SetInfo (7, -1, 10);
			// Plain unload sprite when label_index is 7.
			if (MapScripts.label_index == 7) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// One row in each column gives height 250, because the height follows the longer
			// column, not the sum.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Electricity stays hidden.
			break;
		// Export-only kind with two rows, icons 17 and 18, each counted in the slot of the same
		// number.
		case 7:
			// No import rows, so no unload button.
			unload_button.SetActive (false);
			// Import container hidden before export rows are shown.
			import_set.SetActive (false);
			export_set.SetActive (true);
			export [0].SetActive (true);
			// First export row, icon 17; kind 13 imports this icon with its count in slot 49.
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [17];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [17];
			// Count from slot 17.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [17].ToString ();
			// Red below 1 in slot 17.
			if (Manager.cargo [17] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icons 17 and 18 both carry 2500 throughout the switch.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "2500";
			// Row 0 button: SetInfo(6, 0, 11).
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (6, 0, 11);
			// Load sprite when label_index is 6; kind 18 uses the same first argument.
			if (MapScripts.label_index == 6) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// Second export row filled with the same pattern; row index 1 becomes SetInfo's second
			// argument below.
			export [1].SetActive (true);
			export [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [18];
			export [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [18];
			// Count from slot 18.
			export [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [18].ToString ();
			// Red below 1 in slot 18.
			if (Manager.cargo [18] < 1)
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Same fixed figure as row 0, matching icon 18 elsewhere (kind 11 imports it with
			// 2500).
			export [1].transform.GetChild (3).GetComponent <Text> ().text = "2500";
			// Only the second argument differs from row 0 (1 instead of 0), so the two buttons
			// differ only by row.
			export [1].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (6, 1, 11);
			// Same label_index comparison as row 0, so both rows always show the same sprite
			// variant.
			if (MapScripts.label_index == 6) export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// Two rows give 190 + 2 × 60 = 310.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 310);
			// No electricity marker.
			break;
		// Six import rows, the whole pool, with icons 5, 21, 23, 19, 22 and 20. Counts come from
		// slots 32, 35, 34, 33, 36 and 37, not in row order. Kind 11 exports the same six icons
		// with counts from the slot of each icon index.
		case 8:
			// Import-bearing view, unload button shown.
			unload_button.SetActive (true);
			// Export container off.
			export_set.SetActive (false);
			// Import container on; all six pooled rows are used.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [5];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [5];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [32].ToString ();
			// Row 0 colour follows slot 32.
			if (Manager.cargo [32] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "1000";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [21];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [21];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [35].ToString ();
			// Row 1 reads slot 35, not 33; the slots skip around between rows.
			if (Manager.cargo [35] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "5000";
			import [2].SetActive (true);
			import [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [23];
			import [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [23];
			import [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [34].ToString ();
			// Row 2 reads slot 34.
			if (Manager.cargo [34] < 1)
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [2].transform.GetChild (3).GetComponent <Text> ().text = "8000";
			import [3].SetActive (true);
			import [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [19];
			import [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [19];
			import [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [33].ToString ();
			// Row 3 reads slot 33.
			if (Manager.cargo [33] < 1)
				import [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [3].transform.GetChild (3).GetComponent <Text> ().text = "12000";
			import [4].SetActive (true);
			import [4].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [22];
			import [4].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [22];
			import [4].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [36].ToString ();
			// Row 4 reads slot 36.
			if (Manager.cargo [36] < 1)
				import [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [4].transform.GetChild (3).GetComponent <Text> ().text = "10000";
			import [5].SetActive (true);
			import [5].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [20];
			import [5].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [20];
			import [5].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [37].ToString ();
			// Row 5 reads slot 37; a seventh row would need a larger pool and a longer reset loop.
			if (Manager.cargo [37] < 1)
				import [5].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [5].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [5].transform.GetChild (3).GetComponent <Text> ().text = "10000";
			// One unload button for all six rows, with first argument 14 and third argument 12.
			unload_button.GetComponent <FactoryButton> ().SetInfo (14, -1, 12);
			// Plain unload sprite when label_index is 14.
			if (MapScripts.label_index == 14) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Six rows give 190 + 6 × 60 = 550, the same as the reset size, but set explicitly
			// like every other case.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 550);
			// Electricity stays hidden.
			break;
		// Four import rows with icons 25, 15, 16 and 26 and counts from slots 38 to 41 in row
		// order.
		case 9:
			// Import-bearing view, unload button on.
			unload_button.SetActive (true);
			// No export rows here.
			export_set.SetActive (false);
			// Import container on for four rows.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [25];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [25];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [38].ToString ();
			// Row 0 colour follows slot 38.
			if (Manager.cargo [38] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "10000";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [39].ToString ();
			// Row 1 colour follows slot 39.
			if (Manager.cargo [39] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
			import [2].SetActive (true);
			import [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [16];
			import [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [16];
			import [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [40].ToString ();
			// Row 2 colour follows slot 40.
			if (Manager.cargo [40] < 1)
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [2].transform.GetChild (3).GetComponent <Text> ().text = "1100";
			import [3].SetActive (true);
			import [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [26];
			import [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [26];
			import [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [41].ToString ();
			// Row 3 colour follows slot 41.
			if (Manager.cargo [41] < 1)
				import [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [3].transform.GetChild (3).GetComponent <Text> ().text = "3500";
			// First argument 13 is shared with kinds 5 and 22; the third, 13, is unique to this
			// view.
			unload_button.GetComponent <FactoryButton> ().SetInfo (13, -1, 13);
			// Plain unload sprite when label_index is 13.
			if (MapScripts.label_index == 13) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Four rows give 190 + 4 × 60 = 430.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			// No electricity marker for this kind.
			break;
		// Export-only kind with three rows, icons 9, 1 and 2, each counted in the slot of the same
		// number. All three buttons pass first argument 15 and third argument 14.
		case 10:
			// No import rows, so no unload button.
			unload_button.SetActive (false);
			// Import container hidden.
			import_set.SetActive (false);
			// Export container shown for three rows.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [9];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [9];
			// Row 0 count from slot 9.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [9].ToString ();
			// Red below 1 in slot 9.
			if (Manager.cargo [9] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 9 always carries 100.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "100";
			// Row 0 button: SetInfo(15, 0, 14).
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (15, 0, 14);
			// Load sprite when label_index is 15.
			if (MapScripts.label_index == 15) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			export [1].SetActive (true);
			// Icon 1 is also imported by kind 14, which reads slot 52 for it.
			export [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [1];
			export [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [1];
			// Row 1 count from slot 1.
			export [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [1].ToString ();
			// Red below 1 in slot 1.
			if (Manager.cargo [1] < 1)
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 1 always carries 60.
			export [1].transform.GetChild (3).GetComponent <Text> ().text = "60";
			// Row index 1 is the only argument that changes from row 0.
			export [1].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (15, 1, 14);
			// Same sprite test as the other rows of this view.
			if (MapScripts.label_index == 15) export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			export [2].SetActive (true);
			// Icon 2 is imported by kind 18, which reads slot 55 for it.
			export [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [2];
			export [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [2];
			// Row 2 count from slot 2.
			export [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [2].ToString ();
			// Red below 1 in slot 2.
			if (Manager.cargo [2] < 1)
				export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 2 always carries 60.
			export [2].transform.GetChild (3).GetComponent <Text> ().text = "60";
			// Row index 2 as the second argument.
			export [2].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (15, 2, 14);
			// Same sprite test as the other rows of this view.
			if (MapScripts.label_index == 15) export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// Three rows give 370.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 370);
			// Electricity stays hidden.
			break;
		// Gated kind: the running view appears only after four construction counters in slots 63
		// to 66 reach their targets. Until then the construction block is shown instead.
		case 11:
			// Needs slot 63 above 39, 64 above 29, 65 above 39 and 66 above 9, which matches the
			// /40, /30, /40 and /10 shown in the construction rows. The single & evaluates all
			// four comparisons, but with no side effects it gives the same result as &&.
			if (Manager.cargo [63] > 39 & Manager.cargo [64] > 29 & Manager.cargo [65] > 39 & Manager.cargo [66] > 9) {
				// Running view: three import rows and six export rows.
				unload_button.SetActive (true);
				import_set.SetActive (true);
				import [0].SetActive (true);
				import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [44].ToString ();
				// Import row 0 shows icon 6 with its count from slot 44, not slot 63 from the
				// gate.
				if (Manager.cargo [44] < 1)
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				import [1].SetActive (true);
				import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [4];
				import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [4];
				import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [43].ToString ();
				// Import row 1: icon 4, slot 43.
				if (Manager.cargo [43] < 1)
					import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [1].transform.GetChild (3).GetComponent <Text> ().text = "600";
				import [2].SetActive (true);
				import [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [18];
				import [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [18];
				import [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [45].ToString ();
				// Import row 2: icon 18, slot 45.
				if (Manager.cargo [45] < 1)
					import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [2].transform.GetChild (3).GetComponent <Text> ().text = "2500";
				// Unload button for the running view: first argument 1, third argument 15. The
				// construction branch passes 29 as the third argument instead.
				unload_button.GetComponent <FactoryButton> ().SetInfo (1, -1, 15);
				// Plain unload sprite when label_index is 1; every button in this case uses 1.
				if (MapScripts.label_index == 1) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Export container turned on after the import half; it had no explicit false
				// earlier in this branch, so this line alone shows it.
				export_set.SetActive (true);
				// Six export rows follow with icons 5, 21, 23, 19, 22 and 20, each counted in the
				// slot of its icon index.
				export [0].SetActive (true);
				export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [5];
				export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [5];
				export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [5].ToString ();
				// Red below 1 in slot 5.
				if (Manager.cargo [5] < 1)
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 5 carries 1000 here and in kind 8.
				export [0].transform.GetChild (3).GetComponent <Text> ().text = "1000";
				// Export buttons in this view pass row indices 0 to 5 with the same first and
				// third arguments as the unload button.
				export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (1, 0, 15);
				// Same label_index test as the unload button, so all seven buttons switch sprites
				// together.
				if (MapScripts.label_index == 1) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [1].SetActive (true);
				export [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [21];
				export [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [21];
				export [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [21].ToString ();
				// Red below 1 in slot 21.
				if (Manager.cargo [21] < 1)
					export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [1].transform.GetChild (3).GetComponent <Text> ().text = "5000";
				// Row index 1.
				export [1].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (1, 1, 15);
				if (MapScripts.label_index == 1) export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [2].SetActive (true);
				export [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [23];
				export [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [23];
				export [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [23].ToString ();
				// Red below 1 in slot 23.
				if (Manager.cargo [23] < 1)
					export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [2].transform.GetChild (3).GetComponent <Text> ().text = "8000";
				// Row index 2.
				export [2].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (1, 2, 15);
				if (MapScripts.label_index == 1) export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [3].SetActive (true);
				export [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [19];
				export [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [19];
				export [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [19].ToString ();
				// Red below 1 in slot 19.
				if (Manager.cargo [19] < 1)
					export [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [3].transform.GetChild (3).GetComponent <Text> ().text = "12000";
				// Row index 3.
				export [3].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (1, 3, 15);
				if (MapScripts.label_index == 1) export [3].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [3].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [4].SetActive (true);
				export [4].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [22];
				export [4].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [22];
				export [4].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [22].ToString ();
				// Red below 1 in slot 22.
				if (Manager.cargo [22] < 1)
					export [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [4].transform.GetChild (3).GetComponent <Text> ().text = "10000";
				// Row index 4.
				export [4].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (1, 4, 15);
				if (MapScripts.label_index == 1) export [4].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [4].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [5].SetActive (true);
				export [5].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [20];
				export [5].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [20];
				export [5].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [20].ToString ();
				// Red below 1 in slot 20.
				if (Manager.cargo [20] < 1)
					export [5].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [5].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [5].transform.GetChild (3).GetComponent <Text> ().text = "10000";
				// Row index 5, the last pooled export row.
				export [5].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (1, 5, 15);
				if (MapScripts.label_index == 1) export [5].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [5].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				// The export column is the longer one at six rows, so the height is 550.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 550);
				// Only the running branch can show the electricity marker; the construction branch
				// below never does.
				if (!Manager.electricity) electricity.SetActive (true);
			} else {
				// Construction view: the import and export containers are hidden and the four
				// construction rows show delivered amounts against targets.
				construction_set.SetActive (true);
				// The unload button stays visible during construction, with a different third
				// SetInfo argument set at the end of this branch.
				unload_button.SetActive (true);
				export_set.SetActive (false);
				import_set.SetActive (false);
				// Row 0 counts icon 6 toward the target in slot 63.
				construction [0].SetActive (true);
				construction [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				construction [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				// The displayed count is the same slot the gate tested, so the player sees exactly
				// the value that keeps the view in this state.
				construction [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [63].ToString ();
				// The threshold here is the target itself, not 1. Slot 63 at 39 is red and at 40
				// is blue, the same point at which the gate's > 39 becomes true.
				if (Manager.cargo [63] < 40)
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 6 carries 260 as it does everywhere.
				construction [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				// Required-amount suffix in child 4; keep it equal to the gate's threshold + 1.
				construction [0].transform.GetChild (4).GetComponent <Text> ().text = "/40";
				// Row 1: icon 15 against slot 64.
				construction [1].SetActive (true);
				construction [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
				construction [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
				construction [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [64].ToString ();
				// Red until slot 64 reaches 30.
				if (Manager.cargo [64] < 30)
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 15 carries 300 as elsewhere.
				construction [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
				// Matches the gate's > 29.
				construction [1].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 2: icon 3 against slot 65.
				construction [2].SetActive (true);
				construction [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
				construction [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
				construction [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [65].ToString ();
				// Red until slot 65 reaches 40.
				if (Manager.cargo [65] < 40)
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 3 carries 240 as elsewhere.
				construction [2].transform.GetChild (3).GetComponent <Text> ().text = "240";
				// Matches the gate's > 39.
				construction [2].transform.GetChild (4).GetComponent <Text> ().text = "/40";
				// Row 3: icon 27 against slot 66.
				construction [3].SetActive (true);
				construction [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
				construction [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
				// For example, slots 63 to 66 holding 40, 30, 40 and 9 fail the gate only on 9 >
				// 9. The view stays here with this row reading 9 in red beside /10, and the other
				// three rows in blue.
				construction [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [66].ToString ();
				// Red until slot 66 reaches 10.
				if (Manager.cargo [66] < 10)
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 27 carries 700 as elsewhere.
				construction [3].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// Matches the gate's > 9.
				construction [3].transform.GetChild (4).GetComponent <Text> ().text = "/10";
				// Same first argument as the running view, third argument 29. The six construction
				// views use 29 to 34 and the running views use values below that.
				unload_button.GetComponent <FactoryButton> ().SetInfo (1, -1, 29);
				// Plain unload sprite when label_index is 1.
				if (MapScripts.label_index == 1) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Four construction rows give 430.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			}
			// The electricity marker stays hidden in construction.
			break;
		// Gated kind using slots 67 to 70, with lower targets than kind 11 (35, 25, 35 and 8).
		case 12:
			// Each > test uses one less than the matching /N suffix below: > 34 with /35, > 24
			// with /25, > 34 with /35 and > 7 with /8.
			if (Manager.cargo [67] > 34 & Manager.cargo [68] > 24 & Manager.cargo [69] > 34 & Manager.cargo [70] > 7) {
				// Running view: three imports like kind 11's, but counted in slots 47, 46 and 48,
				// and five exports.
				unload_button.SetActive (true);
				import_set.SetActive (true);
				import [0].SetActive (true);
				import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [47].ToString ();
				// Import row 0: icon 6, slot 47.
				if (Manager.cargo [47] < 1)
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				import [1].SetActive (true);
				import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [4];
				import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [4];
				import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [46].ToString ();
				// Import row 1: icon 4, slot 46.
				if (Manager.cargo [46] < 1)
					import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [1].transform.GetChild (3).GetComponent <Text> ().text = "600";
				import [2].SetActive (true);
				import [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [18];
				import [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [18];
				import [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [48].ToString ();
				// Import row 2: icon 18, slot 48.
				if (Manager.cargo [48] < 1)
					import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [2].transform.GetChild (3).GetComponent <Text> ().text = "2500";
				// Running unload button: first argument 2, third argument 16. First argument 2 is
				// shared with kind 16.
				unload_button.GetComponent <FactoryButton> ().SetInfo (2, -1, 16);
				// Plain unload sprite when label_index is 2.
				if (MapScripts.label_index == 2) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Export container on for five rows.
				export_set.SetActive (true);
				// Exports icons 13, 14, 24, 25 and 7, each counted in the slot of its icon index.
				export [0].SetActive (true);
				export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [13];
				export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [13];
				export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [13].ToString ();
				// Red below 1 in slot 13.
				if (Manager.cargo [13] < 1)
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [0].transform.GetChild (3).GetComponent <Text> ().text = "4000";
				// Row index 0 with the view's shared first and third arguments.
				export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (2, 0, 16);
				// Sprite follows the same label_index test as the unload button.
				if (MapScripts.label_index == 2) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [1].SetActive (true);
				export [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [14];
				export [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [14];
				export [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [14].ToString ();
				// Red below 1 in slot 14.
				if (Manager.cargo [14] < 1)
					export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [1].transform.GetChild (3).GetComponent <Text> ().text = "4200";
				// Row index 1.
				export [1].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (2, 1, 16);
				if (MapScripts.label_index == 2) export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [2].SetActive (true);
				export [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [24];
				export [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [24];
				export [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [24].ToString ();
				// Red below 1 in slot 24.
				if (Manager.cargo [24] < 1)
					export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [2].transform.GetChild (3).GetComponent <Text> ().text = "5000";
				// Row index 2.
				export [2].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (2, 2, 16);
				if (MapScripts.label_index == 2) export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [3].SetActive (true);
				export [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [25];
				export [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [25];
				export [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [25].ToString ();
				// Red below 1 in slot 25.
				if (Manager.cargo [25] < 1)
					export [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [3].transform.GetChild (3).GetComponent <Text> ().text = "10000";
				// Row index 3.
				export [3].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (2, 3, 16);
				if (MapScripts.label_index == 2) export [3].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [3].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				export [4].SetActive (true);
				export [4].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [7];
				export [4].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [7];
				export [4].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [7].ToString ();
				// Red below 1 in slot 7.
				if (Manager.cargo [7] < 1)
					export [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				export [4].transform.GetChild (3).GetComponent <Text> ().text = "900";
				// Row index 4; export row 5 stays hidden from the reset.
				export [4].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (2, 4, 16);
				if (MapScripts.label_index == 2) export [4].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [4].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				// Five export rows give 190 + 5 × 60 = 490.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 490);
				// The electricity marker is possible only in this running branch.
				if (!Manager.electricity) electricity.SetActive (true);
			} else {
				// Construction view for kind 12, laid out like kind 11's but reading slots 67 to
				// 70.
				construction_set.SetActive (true);
				// Unload button visible during construction.
				unload_button.SetActive (true);
				export_set.SetActive (false);
				import_set.SetActive (false);
				// Row 0: icon 6 against slot 67.
				construction [0].SetActive (true);
				construction [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				construction [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				// Shows the slot the gate tested.
				construction [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [67].ToString ();
				// Red until slot 67 reaches 35.
				if (Manager.cargo [67] < 35)
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Fixed figure for icon 6.
				construction [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				// Target suffix, matching > 34.
				construction [0].transform.GetChild (4).GetComponent <Text> ().text = "/35";
				// Row 1: icon 15 against slot 68.
				construction [1].SetActive (true);
				construction [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
				construction [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
				// Shows slot 68.
				construction [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [68].ToString ();
				// Red until slot 68 reaches 25.
				if (Manager.cargo [68] < 25)
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Fixed figure for icon 15.
				construction [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
				// Matches > 24.
				construction [1].transform.GetChild (4).GetComponent <Text> ().text = "/25";
				// Row 2: icon 3 against slot 69.
				construction [2].SetActive (true);
				construction [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
				construction [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
				// Shows slot 69.
				construction [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [69].ToString ();
				// Red until slot 69 reaches 35.
				if (Manager.cargo [69] < 35)
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Fixed figure for icon 3.
				construction [2].transform.GetChild (3).GetComponent <Text> ().text = "240";
				// Matches > 34.
				construction [2].transform.GetChild (4).GetComponent <Text> ().text = "/35";
				// Row 3: icon 27 against slot 70.
				construction [3].SetActive (true);
				construction [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
				construction [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
				// Shows slot 70.
				construction [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [70].ToString ();
				// Red until slot 70 reaches 8; at 7 the gate's > 7 still fails.
				if (Manager.cargo [70] < 8)
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Fixed figure for icon 27.
				construction [3].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// Matches > 7.
				construction [3].transform.GetChild (4).GetComponent <Text> ().text = "/8";
				// Construction third argument 30 replaces the running view's 16.
				unload_button.GetComponent <FactoryButton> ().SetInfo (2, -1, 30);
				// Plain unload sprite when label_index is 2.
				if (MapScripts.label_index == 2) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Four rows give 430.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			}
			// No electricity marker in construction.
			break;
		// Gated kind using slots 71 to 74 with targets 30, 20, 30 and 6. Kinds 16, 21 and 22 use
		// the same targets on their own slots.
		case 13:
			// > 29, > 19, > 29 and > 5 pair with /30, /20, /30 and /6 below.
			if (Manager.cargo [71] > 29 & Manager.cargo [72] > 19 & Manager.cargo [73] > 29 & Manager.cargo [74] > 5) {
				// Running view: one import and one export row.
				unload_button.SetActive (true);
				import_set.SetActive (true);
				import [0].SetActive (true);
				import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [17];
				import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [17];
				import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [49].ToString ();
				// Import row shows icon 17 with its count in slot 49; kind 7 exports icon 17 from
				// slot 17.
				if (Manager.cargo [49] < 1)
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [0].transform.GetChild (3).GetComponent <Text> ().text = "2500";
				// First argument 10, third argument 17 in the running view.
				unload_button.GetComponent <FactoryButton> ().SetInfo (10, -1, 17);
				// Plain unload sprite when label_index is 10.
				if (MapScripts.label_index == 10) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Export container on.
				export_set.SetActive (true);
				export [0].SetActive (true);
				export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [8];
				export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [8];
				// Export count from slot 8; kind 19 imports icon 8 from slot 56.
				export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [8].ToString ();
				// Red below 1 in slot 8.
				if (Manager.cargo [8] < 1)
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 8 always carries 600.
				export [0].transform.GetChild (3).GetComponent <Text> ().text = "600";
				// Row 0 button with the view's shared arguments.
				export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (10, 0, 17);
				// Same label_index test as the unload button.
				if (MapScripts.label_index == 10) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				// One row per column gives 250.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
				// Electricity marker only in the running branch.
				if (!Manager.electricity) electricity.SetActive (true);
			} else {
				// Construction view for kind 13 on slots 71 to 74.
				construction_set.SetActive (true);
				// Unload button visible during construction.
				unload_button.SetActive (true);
				export_set.SetActive (false);
				import_set.SetActive (false);
				// Row 0: icon 6 against slot 71.
				construction [0].SetActive (true);
				construction [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				construction [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				construction [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [71].ToString ();
				// Red until slot 71 reaches 30.
				if (Manager.cargo [71] < 30)
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				// Matches > 29.
				construction [0].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 1: icon 15 against slot 72.
				construction [1].SetActive (true);
				construction [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
				construction [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
				construction [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [72].ToString ();
				// Red until slot 72 reaches 20.
				if (Manager.cargo [72] < 20)
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
				// Matches > 19.
				construction [1].transform.GetChild (4).GetComponent <Text> ().text = "/20";
				// Row 2: icon 3 against slot 73.
				construction [2].SetActive (true);
				construction [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
				construction [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
				construction [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [73].ToString ();
				// Red until slot 73 reaches 30.
				if (Manager.cargo [73] < 30)
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [2].transform.GetChild (3).GetComponent <Text> ().text = "240";
				// Matches > 29.
				construction [2].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 3: icon 27 against slot 74.
				construction [3].SetActive (true);
				construction [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
				construction [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
				construction [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [74].ToString ();
				// Red until slot 74 reaches 6.
				if (Manager.cargo [74] < 6)
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [3].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// Matches > 5.
				construction [3].transform.GetChild (4).GetComponent <Text> ().text = "/6";
				// Construction third argument 31.
				unload_button.GetComponent <FactoryButton> ().SetInfo (10, -1, 31);
				// Plain unload sprite when label_index is 10.
				if (MapScripts.label_index == 10) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Four rows give 430.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			}
			// Electricity stays hidden in construction.
			break;
		// Ungated kind with two imports (icons 6 and 1, slots 51 and 52) and three exports (icons
		// 15, 16 and 26, each in its own slot). Kind 9 imports the same three export icons from
		// slots 39, 40 and 41.
		case 14:
			// Unload button shown for the import rows.
			unload_button.SetActive (true);
			// This case never sets either container to false, only to true, which is all it needs
			// since both columns are used.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [51].ToString ();
			// Red below 1 in slot 51.
			if (Manager.cargo [51] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [1];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [1];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [52].ToString ();
			// Red below 1 in slot 52.
			if (Manager.cargo [52] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "60";
			// First argument 5 is shared with kind 15; third argument 18.
			unload_button.GetComponent <FactoryButton> ().SetInfo (5, -1, 18);
			// Plain unload sprite when label_index is 5.
			if (MapScripts.label_index == 5) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Export container on for three rows.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [15].ToString ();
			// Red below 1 in slot 15.
			if (Manager.cargo [15] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "300";
			// Row index 0.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (5, 0, 18);
			// Same label_index test as the unload button.
			if (MapScripts.label_index == 5) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			export [1].SetActive (true);
			export [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [16];
			export [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [16];
			export [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [16].ToString ();
			// Red below 1 in slot 16.
			if (Manager.cargo [16] < 1)
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			export [1].transform.GetChild (3).GetComponent <Text> ().text = "1100";
			// Row index 1.
			export [1].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (5, 1, 18);
			if (MapScripts.label_index == 5) export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			export [2].SetActive (true);
			export [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [26];
			export [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [26];
			export [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [26].ToString ();
			// Red below 1 in slot 26.
			if (Manager.cargo [26] < 1)
				export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			export [2].transform.GetChild (3).GetComponent <Text> ().text = "3500";
			// Row index 2.
			export [2].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (5, 2, 18);
			if (MapScripts.label_index == 5) export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [2].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// The export column's three rows set the height: 370.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 370);
			// Electricity marker possible for this kind.
			if (!Manager.electricity) electricity.SetActive (true);
			// Ends kind 14.
			break;
		// One import (icon 6, slot 53) and one export (icon 4, slot 4). Kind 11 imports icon 4
		// from slot 43.
		case 15:
			// Unload button shown for the import row.
			unload_button.SetActive (true);
			// Import container on.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [53].ToString ();
			// Red below 1 in slot 53.
			if (Manager.cargo [53] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
			// Same first argument as kind 14, third argument 19.
			unload_button.GetComponent <FactoryButton> ().SetInfo (5, -1, 19);
			// Plain unload sprite when label_index is 5.
			if (MapScripts.label_index == 5) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Export container on.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [4];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [4];
			// Export count from slot 4.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [4].ToString ();
			// Red below 1 in slot 4.
			if (Manager.cargo [4] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 4 carries 600 here and in kinds 11 and 12.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "600";
			// Row index 0.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (5, 0, 19);
			// Same label_index test as the unload button.
			if (MapScripts.label_index == 5) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// One row per column gives 250.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Electricity marker possible.
			if (!Manager.electricity) electricity.SetActive (true);
			// Ends kind 15.
			break;
		// Gated kind using slots 75 to 78 with targets 30, 20, 30 and 6.
		case 16:
			// > 29, > 19, > 29 and > 5 pair with the suffixes in the construction rows.
			if (Manager.cargo [75] > 29 & Manager.cargo [76] > 19 & Manager.cargo [77] > 29 & Manager.cargo [78] > 5) {
				// Running view: one import and one export.
				unload_button.SetActive (true);
				import_set.SetActive (true);
				import [0].SetActive (true);
				import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [9];
				import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [9];
				import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [54].ToString ();
				// Import row shows icon 9 with its count in slot 54; kind 10 exports icon 9 from
				// slot 9.
				if (Manager.cargo [54] < 1)
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [0].transform.GetChild (3).GetComponent <Text> ().text = "100";
				// First argument 2 as in kind 12; third argument 20.
				unload_button.GetComponent <FactoryButton> ().SetInfo (2, -1, 20);
				// Plain unload sprite when label_index is 2.
				if (MapScripts.label_index == 2) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Export container on.
				export_set.SetActive (true);
				export [0].SetActive (true);
				export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [12];
				export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [12];
				// Export count from slot 12; kind 19 imports icon 12 from slot 57.
				export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [12].ToString ();
				// Red below 1 in slot 12.
				if (Manager.cargo [12] < 1)
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 12 always carries 800.
				export [0].transform.GetChild (3).GetComponent <Text> ().text = "800";
				// Row index 0.
				export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (2, 0, 20);
				// Same label_index test as the unload button.
				if (MapScripts.label_index == 2) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				// One row per column gives 250.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
				// Electricity marker only while running.
				if (!Manager.electricity) electricity.SetActive (true);
			} else {
				// Construction view for kind 16 on slots 75 to 78.
				construction_set.SetActive (true);
				// Unload button visible during construction.
				unload_button.SetActive (true);
				export_set.SetActive (false);
				import_set.SetActive (false);
				// Row 0: icon 6 against slot 75.
				construction [0].SetActive (true);
				construction [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				construction [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				construction [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [75].ToString ();
				// Red until slot 75 reaches 30.
				if (Manager.cargo [75] < 30)
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				// Matches > 29.
				construction [0].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 1: icon 15 against slot 76.
				construction [1].SetActive (true);
				construction [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
				construction [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
				construction [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [76].ToString ();
				// Red until slot 76 reaches 20.
				if (Manager.cargo [76] < 20)
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
				// Matches > 19.
				construction [1].transform.GetChild (4).GetComponent <Text> ().text = "/20";
				// Row 2: icon 3 against slot 77.
				construction [2].SetActive (true);
				construction [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
				construction [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
				construction [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [77].ToString ();
				// Red until slot 77 reaches 30.
				if (Manager.cargo [77] < 30)
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [2].transform.GetChild (3).GetComponent <Text> ().text = "240";
				// Matches > 29.
				construction [2].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 3: icon 27 against slot 78.
				construction [3].SetActive (true);
				construction [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
				construction [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
				construction [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [78].ToString ();
				// Red until slot 78 reaches 6.
				if (Manager.cargo [78] < 6)
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [3].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// Matches > 5.
				construction [3].transform.GetChild (4).GetComponent <Text> ().text = "/6";
				// Construction third argument 32.
				unload_button.GetComponent <FactoryButton> ().SetInfo (2, -1, 32);
				// Plain unload sprite when label_index is 2.
				if (MapScripts.label_index == 2) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Four rows give 430.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			}
			// No electricity in construction.
			break;
		// Export-only kind with icon 3 counted in slot 3. Unlike the other export-only kinds, it
		// can show the electricity marker.
		case 17:
			// No import rows, so no unload button.
			unload_button.SetActive (false);
			// Export container on.
			export_set.SetActive (true);
			// Import container off.
			import_set.SetActive (false);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
			// Count from slot 3; kind 24 imports icon 3 from slot 42.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [3].ToString ();
			// Red below 1 in slot 3.
			if (Manager.cargo [3] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 3 always carries 240.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "240";
			// First argument 8 and third argument 21 appear only here.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (8, 0, 21);
			// Load sprite when label_index is 8.
			if (MapScripts.label_index == 8) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// One row gives 250.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Electricity marker shown if Manager.electricity is false.
			if (!Manager.electricity) electricity.SetActive (true);
			// Ends kind 17.
			break;
		// One import (icon 2, slot 55) and one export (icon 6, slot 6).
		case 18:
			// Unload button for the import row.
			unload_button.SetActive (true);
			// Import container on.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [2];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [2];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [55].ToString ();
			// Red below 1 in slot 55.
			if (Manager.cargo [55] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "60";
			// First argument 6 as in kind 7; third argument 22.
			unload_button.GetComponent <FactoryButton> ().SetInfo (6, -1, 22);
			// Plain unload sprite when label_index is 6.
			if (MapScripts.label_index == 6) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Export container on.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
			// Export count from slot 6. Icon 6 is the most reused icon here, counted in many
			// different slots across imports and construction rows.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [6].ToString ();
			// Red below 1 in slot 6.
			if (Manager.cargo [6] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 6 carries 260.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
			// Row index 0.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (6, 0, 22);
			// Same label_index test as the unload button.
			if (MapScripts.label_index == 6) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// One row per column gives 250.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Electricity marker possible.
			if (!Manager.electricity) electricity.SetActive (true);
			// Ends kind 18.
			break;
		// Six imports, the full pool, with icons 8, 12, 32, 30, 31 and 29. Counts come from slots
		// 56, 57, 61, 62, 60 and 58, not in row order. One export shows icon 27 from slot 94.
		case 19:
			// Unload button for the six import rows.
			unload_button.SetActive (true);
			// Import container on.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [8];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [8];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [56].ToString ();
			// Row 0 colour follows slot 56.
			if (Manager.cargo [56] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "600";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [12];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [12];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [57].ToString ();
			// Row 1 colour follows slot 57.
			if (Manager.cargo [57] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "800";
			import [2].SetActive (true);
			import [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [32];
			import [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [32];
			import [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [61].ToString ();
			// Row 2 reads slot 61, skipping ahead of rows 4 and 5.
			if (Manager.cargo [61] < 1)
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [2].transform.GetChild (3).GetComponent <Text> ().text = "600";
			import [3].SetActive (true);
			import [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [30];
			import [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [30];
			import [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [62].ToString ();
			// Row 3 reads slot 62.
			if (Manager.cargo [62] < 1)
				import [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [3].transform.GetChild (3).GetComponent <Text> ().text = "600";
			import [4].SetActive (true);
			import [4].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [31];
			import [4].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [31];
			import [4].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [60].ToString ();
			// Row 4 reads slot 60.
			if (Manager.cargo [60] < 1)
				import [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [4].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [4].transform.GetChild (3).GetComponent <Text> ().text = "600";
			import [5].SetActive (true);
			import [5].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [29];
			import [5].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [29];
			import [5].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [58].ToString ();
			// Row 5 reads slot 58.
			if (Manager.cargo [58] < 1)
				import [5].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [5].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [5].transform.GetChild (3).GetComponent <Text> ().text = "600";
			// First argument 11 as in kind 23; third argument 23.
			unload_button.GetComponent <FactoryButton> ().SetInfo (11, -1, 23);
			// Plain unload sprite when label_index is 11.
			if (MapScripts.label_index == 11) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Export container on.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
			// Count from slot 94, while the icon and name use index 27.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [94].ToString ();
			// Red below 1 in slot 94.
			if (Manager.cargo [94] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 27 carries 700.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "700";
			// Row index 0.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (11, 0, 23);
			// Same label_index test as the unload button.
			if (MapScripts.label_index == 11) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// The import column's six rows set the height: 550.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 550);
			// Electricity marker possible.
			if (!Manager.electricity) electricity.SetActive (true);
			// Ends kind 19.
			break;
		// Two imports (icon 11 from slot 79, icon 27 from slot 96) and two exports (icon 28 from
		// slot 80, icon 29 from slot 81).
		case 20:
			// Unload button for the import rows.
			unload_button.SetActive (true);
			// Import container on.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [11];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [11];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [79].ToString ();
			// Red below 1 in slot 79.
			if (Manager.cargo [79] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "300";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [96].ToString ();
			// Red below 1 in slot 96.
			if (Manager.cargo [96] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "700";
			// First argument 10, shared with kinds 3 and 13; third argument 24.
			unload_button.GetComponent <FactoryButton> ().SetInfo (10, -1, 24);
			// Plain unload sprite when label_index is 10.
			if (MapScripts.label_index == 10) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Export container on.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [28];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [28];
			// Count from slot 80 for icon 28; kind 21 imports icon 28 from slot 82.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [80].ToString ();
			// Red below 1 in slot 80.
			if (Manager.cargo [80] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 28 carries 5000.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "5000";
			// Row index 0.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (10, 0, 24);
			// Same label_index test as the unload button.
			if (MapScripts.label_index == 10) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// Second export row, icon 29 from slot 81.
			export [1].SetActive (true);
			export [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [29];
			export [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [29];
			export [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [81].ToString ();
			// Red below 1 in slot 81.
			if (Manager.cargo [81] < 1)
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 29 carries 600.
			export [1].transform.GetChild (3).GetComponent <Text> ().text = "600";
			// Row index 1.
			export [1].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (10, 1, 24);
			// Same label_index test.
			if (MapScripts.label_index == 10) export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [1].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// Two rows per column give 310. This kind never shows the electricity marker.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 310);
			// Ends kind 20.
			break;
		// Gated kind using slots 84 to 87 with targets 30, 20, 30 and 6.
		case 21:
			// > 29, > 19, > 29 and > 5 pair with the construction suffixes below.
			if (Manager.cargo [84] > 29 & Manager.cargo [85] > 19 & Manager.cargo [86] > 29 & Manager.cargo [87] > 5) {
				// Running view: one import and one export.
				unload_button.SetActive (true);
				import_set.SetActive (true);
				import [0].SetActive (true);
				import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [28];
				import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [28];
				import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [82].ToString ();
				// Import icon 28 counted in slot 82.
				if (Manager.cargo [82] < 1)
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [0].transform.GetChild (3).GetComponent <Text> ().text = "5000";
				// First argument 12, third argument 25.
				unload_button.GetComponent <FactoryButton> ().SetInfo (12, -1, 25);
				// Plain unload sprite when label_index is 12.
				if (MapScripts.label_index == 12) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Export container on.
				export_set.SetActive (true);
				export [0].SetActive (true);
				export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [30];
				export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [30];
				// Export icon 30 counted in slot 83; kind 19 imports icon 30 from slot 62.
				export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [83].ToString ();
				// Red below 1 in slot 83.
				if (Manager.cargo [83] < 1)
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 30 carries 600.
				export [0].transform.GetChild (3).GetComponent <Text> ().text = "600";
				// Row index 0.
				export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (12, 0, 25);
				// Same label_index test as the unload button.
				if (MapScripts.label_index == 12) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				// One row per column gives 250.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
				// Electricity marker only while running.
				if (!Manager.electricity) electricity.SetActive (true);
			} else {
				// Construction view for kind 21 on slots 84 to 87.
				construction_set.SetActive (true);
				// Unload button visible during construction.
				unload_button.SetActive (true);
				export_set.SetActive (false);
				import_set.SetActive (false);
				// Row 0: icon 6 against slot 84.
				construction [0].SetActive (true);
				construction [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				construction [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				construction [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [84].ToString ();
				// Red until slot 84 reaches 30.
				if (Manager.cargo [84] < 30)
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				// Matches > 29.
				construction [0].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 1: icon 15 against slot 85.
				construction [1].SetActive (true);
				construction [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
				construction [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
				construction [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [85].ToString ();
				// Red until slot 85 reaches 20.
				if (Manager.cargo [85] < 20)
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
				// Matches > 19.
				construction [1].transform.GetChild (4).GetComponent <Text> ().text = "/20";
				// Row 2: icon 3 against slot 86.
				construction [2].SetActive (true);
				construction [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
				construction [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
				construction [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [86].ToString ();
				// Red until slot 86 reaches 30.
				if (Manager.cargo [86] < 30)
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [2].transform.GetChild (3).GetComponent <Text> ().text = "240";
				// Matches > 29.
				construction [2].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 3: icon 27 against slot 87.
				construction [3].SetActive (true);
				construction [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
				construction [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
				construction [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [87].ToString ();
				// Red until slot 87 reaches 6.
				if (Manager.cargo [87] < 6)
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [3].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// Matches > 5.
				construction [3].transform.GetChild (4).GetComponent <Text> ().text = "/6";
				// Construction third argument 33.
				unload_button.GetComponent <FactoryButton> ().SetInfo (12, -1, 33);
				// Plain unload sprite when label_index is 12.
				if (MapScripts.label_index == 12) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Four rows give 430.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			}
			// No electricity in construction.
			break;
		// Gated kind using slots 90 to 93 with targets 30, 20, 30 and 6.
		case 22:
			// > 29, > 19, > 29 and > 5 pair with the construction suffixes below.
			if (Manager.cargo [90] > 29 & Manager.cargo [91] > 19 & Manager.cargo [92] > 29 & Manager.cargo [93] > 5) {
				// Running view: one import and one export.
				unload_button.SetActive (true);
				import_set.SetActive (true);
				import [0].SetActive (true);
				import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [10];
				import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [10];
				import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [88].ToString ();
				// Import icon 10 counted in slot 88.
				if (Manager.cargo [88] < 1)
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				import [0].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// First argument 13, third argument 26.
				unload_button.GetComponent <FactoryButton> ().SetInfo (13, -1, 26);
				// Plain unload sprite when label_index is 13.
				if (MapScripts.label_index == 13) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Export container on.
				export_set.SetActive (true);
				export [0].SetActive (true);
				export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [31];
				export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [31];
				// Export icon 31 counted in slot 89; kind 19 imports icon 31 from slot 60.
				export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [89].ToString ();
				// Red below 1 in slot 89.
				if (Manager.cargo [89] < 1)
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				// Icon 31 carries 600.
				export [0].transform.GetChild (3).GetComponent <Text> ().text = "600";
				// Row index 0.
				export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (13, 0, 26);
				// Same label_index test as the unload button.
				if (MapScripts.label_index == 13) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
				else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
				// One row per column gives 250.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
				// Electricity marker only while running.
				if (!Manager.electricity) electricity.SetActive (true);
			} else {
				// Construction view for kind 22 on slots 90 to 93.
				construction_set.SetActive (true);
				// Unload button visible during construction.
				unload_button.SetActive (true);
				export_set.SetActive (false);
				import_set.SetActive (false);
				// Row 0: icon 6 against slot 90.
				construction [0].SetActive (true);
				construction [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
				construction [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
				construction [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [90].ToString ();
				// Red until slot 90 reaches 30.
				if (Manager.cargo [90] < 30)
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [0].transform.GetChild (3).GetComponent <Text> ().text = "260";
				// Matches > 29.
				construction [0].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 1: icon 15 against slot 91.
				construction [1].SetActive (true);
				construction [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [15];
				construction [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [15];
				construction [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [91].ToString ();
				// Red until slot 91 reaches 20.
				if (Manager.cargo [91] < 20)
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [1].transform.GetChild (3).GetComponent <Text> ().text = "300";
				// Matches > 19.
				construction [1].transform.GetChild (4).GetComponent <Text> ().text = "/20";
				// Row 2: icon 3 against slot 92.
				construction [2].SetActive (true);
				construction [2].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
				construction [2].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
				construction [2].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [92].ToString ();
				// Red until slot 92 reaches 30.
				if (Manager.cargo [92] < 30)
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [2].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [2].transform.GetChild (3).GetComponent <Text> ().text = "240";
				// Matches > 29.
				construction [2].transform.GetChild (4).GetComponent <Text> ().text = "/30";
				// Row 3: icon 27 against slot 93.
				construction [3].SetActive (true);
				construction [3].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [27];
				construction [3].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [27];
				construction [3].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [93].ToString ();
				// Red until slot 93 reaches 6.
				if (Manager.cargo [93] < 6)
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
				else
					construction [3].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
				construction [3].transform.GetChild (3).GetComponent <Text> ().text = "700";
				// Matches > 5.
				construction [3].transform.GetChild (4).GetComponent <Text> ().text = "/6";
				// Construction third argument 34, the highest in the switch.
				unload_button.GetComponent <FactoryButton> ().SetInfo (13, -1, 34);
				// Plain unload sprite when label_index is 13.
				if (MapScripts.label_index == 13) unload_button.GetComponent<Image> ().sprite = unload_sprite;
				else unload_button.GetComponent<Image> ().sprite = unload_fast;
				// Four rows give 430.
				GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 430);
			}
			// No electricity in construction.
			break;
		// One import, icon 11 counted in slot 95, the fifth distinct slot used for icon 11 in this
		// switch.
		case 23:
			// Unload button for the import row.
			unload_button.SetActive (true);
			// Export container hidden; no export rows.
			export_set.SetActive (false);
			// Import container on.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [11];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [11];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [95].ToString ();
			// Red below 1 in slot 95.
			if (Manager.cargo [95] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "300";
			// First argument 11 as in kind 19; third argument 27.
			unload_button.GetComponent <FactoryButton> ().SetInfo (11, -1, 27);
			// Plain unload sprite when label_index is 11.
			if (MapScripts.label_index == 11) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// One row gives 250. This kind never shows the electricity marker.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 250);
			// Ends kind 23.
			break;
		// Two imports (icon 3 from slot 42, icon 6 from slot 98) and one export (icon 32 from slot
		// 97).
		case 24:
			// Unload button for the import rows.
			unload_button.SetActive (true);
			// Import container on.
			import_set.SetActive (true);
			import [0].SetActive (true);
			import [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [3];
			import [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [3];
			import [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [42].ToString ();
			// Red below 1 in slot 42.
			if (Manager.cargo [42] < 1)
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [0].transform.GetChild (3).GetComponent <Text> ().text = "240";
			import [1].SetActive (true);
			import [1].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [6];
			import [1].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [6];
			import [1].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [98].ToString ();
			// Red below 1 in slot 98.
			if (Manager.cargo [98] < 1)
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				import [1].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			import [1].transform.GetChild (3).GetComponent <Text> ().text = "260";
			// First argument 4 as in kind 0; third argument 28, the highest used by a running
			// view.
			unload_button.GetComponent <FactoryButton> ().SetInfo (4, -1, 28);
			// Plain unload sprite when label_index is 4.
			if (MapScripts.label_index == 4) unload_button.GetComponent<Image> ().sprite = unload_sprite;
			else unload_button.GetComponent<Image> ().sprite = unload_fast;
			// Export container on.
			export_set.SetActive (true);
			export [0].SetActive (true);
			export [0].transform.GetChild (0).GetComponent <Image> ().sprite = cargo_image [32];
			export [0].transform.GetChild (1).GetComponent <Text> ().text = LanguageBase.language.cargo [32];
			// Icon 32 counted in slot 97; kind 19 imports icon 32 from slot 61.
			export [0].transform.GetChild (2).GetComponent <Text> ().text = Manager.cargo [97].ToString ();
			// Red below 1 in slot 97.
			if (Manager.cargo [97] < 1)
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (255, 70, 70, 255); 
			else
				export [0].transform.GetChild (2).GetComponent <Text> ().color = new Color32 (50, 120, 170, 255);
			// Icon 32 carries 600.
			export [0].transform.GetChild (3).GetComponent <Text> ().text = "600";
			// Row index 0.
			export [0].transform.GetChild (4).GetComponent <FactoryButton> ().SetInfo (4, 0, 28);
			// Same label_index test as the unload button.
			if (MapScripts.label_index == 4) export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_sprite;
			else export [0].transform.GetChild (4).GetComponent<Image> ().sprite = load_fast;
			// The import column's two rows set the height: 310.
			GetComponent <RectTransform> ().sizeDelta = new Vector3 (900, 310);
			// Electricity marker possible.
			if (!Manager.electricity) electricity.SetActive (true);
			// Last case; any other factory_index skips the switch and keeps the reset layout.
			break;
		}
	}

	/// <summary>
	/// Removes the handler added in OnEnable. Without this, the static event would keep calling
	/// Rebuild on a hidden or destroyed panel, and every re-enable would add one more call per
	/// cargo change.
	/// </summary>
	void OnDisable () {
		Manager.CargoUpdate -= Rebuild;
	}
}
