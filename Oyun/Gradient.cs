/*
 * A UI mesh effect that recolours a Graphic's vertices with a two-colour gradient along the
 * vertical or horizontal axis. ModifyMesh first scans the vertex stream for the extent along the
 * chosen axis. It then maps each vertex's position within that extent to a blend factor between
 * EndColor and StartColor.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/Gradient")]
public class Gradient : BaseMeshEffect
{
    [SerializeField]
    public Type GradientType;

    [SerializeField]
    [Range(-1.5f,1.5f)]
    public float Offset = 0f;


    [SerializeField]
    public Color32 StartColor = Color.white;


    [SerializeField]
    public Color32 EndColor = Color.black;

    public override void ModifyMesh(VertexHelper helper)
    {
        if (!IsActive() || helper.currentVertCount == 0)
        {
            return;
        }

        List<UIVertex> vertexList = new List<UIVertex>();
        helper.GetUIVertexStream(vertexList);

        int nCount = vertexList.Count;
        switch (GradientType)
        {
            case Type.Vertical:
            {
                // Both bounds start at the first vertex, and the loop widens them with the rest,
                // giving the mesh's lowest and highest y.
                float bottomY = vertexList[0].position.y;
                float topY = vertexList[0].position.y;
                float y = 0;
                for (int i = nCount - 1; i >= 1; --i)
                {
                    y = vertexList[i].position.y;
                    if (y > topY)
                    {
                        topY = y;
                    }
                    else if (y < bottomY)
                    {
                        bottomY = y;
                    }
                }

                // Reciprocal of the height, so multiplying by a vertex's distance from bottomY
                // gives a 0-to-1 fraction.
                float uiElementHeight = 1 / (topY - bottomY);
                UIVertex uiVertex = new UIVertex();

                for (int i = 0; i < helper.currentVertCount; ++i)
                {
                    helper.PopulateUIVertex(ref uiVertex, i);
                    // Color32.Lerp clamps its factor to 0..1, so the bottom gets EndColor and the
                    // top StartColor. Example: with bottom 0 and top 100, a vertex at y 50 with
                    // Offset 0.25 gets factor 0.25, a quarter of the way from EndColor.
                    uiVertex.color = Color32.Lerp(EndColor, StartColor, (uiVertex.position.y - bottomY) * uiElementHeight-Offset);
                    helper.SetUIVertex(uiVertex, i);
                }
            }
                break;
            case Type.Horizontal:
            {
                float leftX = vertexList[0].position.x;
                float rightX = vertexList[0].position.x;
                float x = 0;
                for (int i = nCount - 1; i >= 1; --i)
                {
                    x = vertexList[i].position.x;
                    if (x > rightX)
                    {
                        rightX = x;
                    }
                    else if (x < leftX)
                    {
                        leftX = x;
                    }
                }

                float uiElementWidth = 1 / (rightX - leftX);
                UIVertex uiVertex = new UIVertex();
                for (int i = 0; i < helper.currentVertCount; ++i)
                {
                    helper.PopulateUIVertex(ref uiVertex, i);
                    // Same mapping on x: EndColor at the left edge, StartColor at the right.
                    uiVertex.color = Color32.Lerp(EndColor, StartColor, (uiVertex.position.x - leftX) * uiElementWidth-Offset);
                    helper.SetUIVertex(uiVertex, i);
                }
            }
                break;
            default:
                break;
        }

    }

    public enum Type
    {
        Vertical,
        Horizontal
    }
}
