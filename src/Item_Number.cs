/*
 * Replaces this object's sprite with entry num of its serialized sprite array, default length two.
 */
using UnityEngine;

public class Item_Number : MonoBehaviour {

    [SerializeField]
    private Sprite[] m_sprite = new Sprite[2];

    public void SetItem(int num)
    {
        //テクスチャ変更
        SpriteRenderer _sprite = gameObject.GetComponent<SpriteRenderer>();

        _sprite.sprite = m_sprite[num];
    }
}
