/*
 * Every frame, mirrors an artifact cell's upgrade level onto its UI: the next level's cost, a
 * localized hint keyed by level, and one lit icon per level reached. At level 4 it clears the
 * cost, hides the yincang objects and shows manji.
 */
using UnityEngine;

public class Qianghua : MonoBehaviour {

	public ArtifactCellData cell;
	public UILabel jinbi;
	public UILabel tishi;
	public UILabel manji;
	public UISprite[] tubiao;
	public GameObject[] yincang;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if(cell != null)
		{
			// Level n shows the cost of level n+2 (for example, level 0 shows _cost_lv2) and turns
			// on icons 0 through n, so tubiao needs at least n+1 entries.
			switch(cell.level)
			{
			case 0:
				jinbi.text = ""+cell._data._cost_lv2;
				tishi.gameObject.GetComponent<UILocalize>().SetKey(cell.key+0);
				for(int i = 0; i<=cell.level; i++)
				{
					tubiao[i].enabled = true;
				}
				break;
			
			case 1:
				jinbi.text = ""+cell._data._cost_lv3;
				tishi.gameObject.GetComponent<UILocalize>().SetKey(cell.key+1);
				for(int i = 0; i<=cell.level; i++)
				{
					tubiao[i].enabled = true;
				}
				break;
			
			case 2:
				jinbi.text = ""+cell._data._cost_lv4;
				tishi.gameObject.GetComponent<UILocalize>().SetKey(cell.key+2);
				for(int i = 0; i<=cell.level; i++)
				{
					tubiao[i].enabled = true;
				}
				break;
			
			case 3:
				jinbi.text = ""+cell._data._cost_lv5;
				tishi.gameObject.GetComponent<UILocalize>().SetKey(cell.key+3);
				for(int i = 0; i<=cell.level; i++)
				{
					tubiao[i].enabled = true;
				}
				break;

			case 4:
				jinbi.text = "";
				tishi.gameObject.GetComponent<UILocalize>().SetKey(cell.key+4);
				for(int i = 0; i<=cell.level; i++)
				{
					tubiao[i].enabled = true;
				}
				foreach(GameObject yincangle in yincang)
				{
					NGUITools.SetActive(yincangle, false);
				}
				manji.enabled = true;
				break;

			// Level 5 only updates the hint; the cost label, icons and hidden objects keep
			// whatever state they had.
			case 5:
				tishi.gameObject.GetComponent<UILocalize>().SetKey(cell.key+5);
				break;
			}

		}
	
	}
}
