/*
 * Replaces this object's sprite with entry num of its serialized sprite array, default length ten.
 */
using UnityEngine;

public class Roll_Number : MonoBehaviour {

    [SerializeField]
    private Sprite[] m_sprite = new Sprite[10];

public void SetNumber(int num)
    {
        //テクスチャ変更
        SpriteRenderer _sprite = gameObject.GetComponent<SpriteRenderer>();
       
       _sprite.sprite = m_sprite[num];
    }
}
