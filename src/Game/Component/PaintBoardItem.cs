/*
 * Lets touches and brushes paint on a board's sprite by editing a raw pixel buffer. Init clones
 * the sprite's texture, and loads a saved buffer or builds one from a fill image, transparency or
 * the body color. Each texel takes 3 bytes (RGB) or 4 (RGBA). Touch events map world positions to
 * texel coordinates and stamp circles or circle-dotted lines into the buffer, setting a dirty
 * flag. LateUpdate uploads the buffer at most once per frame. One finger at a time owns a stroke
 * through clrFingerId, and PackData compresses the buffer for saving.
 */
using BasicScript.Component;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.Utils;
using UnityEngine;

namespace Game.Component
{
    public class PaintBoardItem : BaseItem
    {
        enum PaintBoardType
        {
            RGB,
            RGBA
        }

        Sprite sprite;

        /// <summary>
        /// Color for strokes made by touching the board directly; brushes pass their own color
        /// instead.
        /// </summary>
        public Color32 paintColor;
        Texture2D texture;
        
        //Texture
        int texWidth;
        int texHeight;
        //Board
        int boardWidth;
        int boardHeight;
        /// <summary>
        /// Board size in world units, used to find the board's lower-left corner from its centre
        /// position.
        /// </summary>
        float boardX;
        float boardY;
        
        float scaleX;
        float scaleY;
        
        //Pixels
        byte[] pixels;

        /// <summary>
        /// Dirty flag, set by every drawing call and cleared by UpdateTexture after one upload.
        /// </summary>
        bool textureNeedsUpdate = false;

        PaintBoardType type;

        /// <summary>
        /// Brush radius in texels; defaults to 4 unless parmsVal[0] parses as an int.
        /// </summary>
        int brushSize = 4;
        //当前手指的操作id
        int clrFingerId = -1;

        Vector2 oldUV = new Vector2();
        Vector2 curUV = new Vector2();
        /// <summary>
        /// Scratch state shared by DrawRect, DrawLine and DrawCircle; DrawLine's loop relies on
        /// DrawCircle writing only pixel, r2, area, rr, tx and ty.
        /// </summary>
        int x0, y0, x1, y1, dx, dy, sx, sy, err, minDistance, pixelCount, e2;
        bool loopDraw;

        int r2, area, rr, tx, ty, pixel;

        /// <summary>
        /// Bytes per texel: 3 for RGB boards, 4 for RGBA boards.
        /// </summary>
        int colorNum = 3;
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            // Item state 1 selects the RGBA layout.
            if (itemData.state == 1)
            {
                type = PaintBoardType.RGBA;
                colorNum = 4;
            }
            
            Sprite sprite = model.GetComponent<SpriteRenderer>().sprite;
            // Each board paints its own copy of the texture, so boards that share the art don't
            // show each other's painting.
            texture = Instantiate(sprite.texture);
            this.sprite = Sprite.Create(texture, sprite.textureRect, new Vector2(0.5f, 0.5f), sprite.pixelsPerUnit);
            this.sprite.name = sprite.name;
            model.GetComponent<SpriteRenderer>().sprite = this.sprite;

            texWidth = texture.width;
            texHeight = texture.height;

            scaleX = model.localScale.x;
            scaleY = model.localScale.y;

            // The texture size scaled by the model, then divided by a fixed 100 pixels per unit; a
            // 256-texel texture at scale 2 gives boardWidth 512 and boardX 5.12.
            boardWidth = (int)(texture.width * scaleX);
            boardHeight = (int)(texture.height * scaleY);

            boardX = (float)boardWidth / 100;
            boardY = (float)boardHeight / 100;

            int size;
            if (itemData.parmsVal != null && System.Int32.TryParse(itemData.parmsVal[0], out size))
            {
                brushSize = size;
            }

            if (!string.IsNullOrEmpty(data.pixels))
            {
                pixels = Compressor.UncompressToBytes(data.pixels);
            }

            // The buffer is rebuilt when nothing was saved or when its length doesn't match the
            // texture. For example, a 128×128 RGB board needs 49152 bytes.
            if (pixels == null || pixels.Length != texWidth * texHeight * colorNum)
            {
                pixels = new byte[texWidth * texHeight * colorNum];
                int index = 0;

                // "fill" copies the starting image into the buffer. RGBA boards copy from the
                // child "Fill" sprite's texture, which needs at least texWidth×texHeight pixels.
                // RGB boards copy from the board's own texture.
                if (itemData.scriptParams.Contains("fill"))
                {
                    Color32[] colors;
                    {
                        if (type == PaintBoardType.RGBA)
                        {
                            Texture2D tex = model.Find("Fill").GetComponent<SpriteRenderer>().sprite.texture;
                            colors = tex.GetPixels32();
                            int a = 0;
                            // Both loops only count texWidth×texHeight texels, while index and a
                            // advance linearly, so the copy keeps GetPixels32's row order.
                            for (int i = 0; i < texWidth; i++)
                            {
                                for (int j = 0; j < texHeight; j++)
                                {
                                    pixels[index] = colors[a].r;
                                    pixels[index + 1] = colors[a].g;
                                    pixels[index + 2] = colors[a].b;
                                    pixels[index + 3] = colors[a].a;
                                    index += colorNum;
                                    a++;
                                }
                            }
                            textureNeedsUpdate = true;
                            UpdateTexture();
                        }
                        else
                        {
                            colors = texture.GetPixels32();
                            int a = 0;
                            for (int i = 0; i < texWidth; i++)
                            {
                                for (int j = 0; j < texHeight; j++)
                                {
                                    pixels[index] = colors[a].r;
                                    pixels[index + 1] = colors[a].g;
                                    pixels[index + 2] = colors[a].b;
                                    index += colorNum;
                                    a++;
                                }
                            }
                        }
                    }
                }
                else if (type == PaintBoardType.RGBA)
                {
                    for (int i = 0; i < texWidth; i++)
                    {
                        for (int j = 0; j < texHeight; j++)
                        {
                            pixels[index] = 0;
                            pixels[index + 1] = 0;
                            pixels[index + 2] = 0;
                            pixels[index + 3] = 0;
                            index += colorNum;
                        }
                    }
                    textureNeedsUpdate = true;
                    UpdateTexture();
                }
                else
                {
                    // RGB boards without fill start as the body color in the buffer; the flag
                    // isn't set here, so the texture keeps its art until the first stroke triggers
                    // an upload.
                    for (int i = 0; i < texWidth; i++)
                    {
                        for (int j = 0; j < texHeight; j++)
                        {
                            pixels[index] = itemData.bodyColor.r;
                            pixels[index + 1] = itemData.bodyColor.g;
                            pixels[index + 2] = itemData.bodyColor.b;
                            index += colorNum;
                        }
                    }
                }
            }
            else
            {
                // A valid saved buffer is shown immediately.
                textureNeedsUpdate = true;
                UpdateTexture();
            }

            paintColor = data.color;
        }

        override protected void LateUpdate()
        {
            UpdateTexture();
        }

        /// <summary>
        /// LoadRawTextureData takes the bytes in the texture's own format, so the buffer layout
        /// must match the texture's channel count and size; Apply(false) uploads without
        /// recomputing mipmaps.
        /// </summary>
        private void UpdateTexture()
        {
            if (textureNeedsUpdate)
            {
                textureNeedsUpdate = false;
                texture.LoadRawTextureData(pixels);
                texture.Apply(false);
            }
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            PaintDown(touchEventData, paintColor);
        }

        public void PaintDown(TouchEventData touchEventData, Color32 color)
        {
            // A second finger is ignored until the owning finger lifts.
            if (clrFingerId < 0)
            {
                clrFingerId = touchEventData.fingerId;
                // Offsets the touch from the board's left edge, converts it to pixels and removes
                // the scale. For example, with boardX 5.12, scale 2 and a touch 1 unit right of
                // centre, (1 + 2.56) × 100 / 2 gives x 178.
                curUV.x = CheckPixelX((int)(((touchEventData.curPos.x - model.position.x + boardX / 2) * 100) / scaleX));
                curUV.y = CheckPixelY((int)(((touchEventData.curPos.y - model.position.y + boardY / 2) * 100) / scaleY));
                // Start and end coincide, so the first Paint stamps a single circle.
                oldUV = curUV;
                Paint(oldUV, curUV, color);
            }
        }

        override public void TouchMove(TouchEventData touchEventData)
        {
            PaintMove(touchEventData, paintColor);
        }

        public void PaintMove(TouchEventData touchEventData, Color32 color)
        {
            //移动手指操作
            if (clrFingerId == touchEventData.fingerId)
            {
                // Continues the stroke from the previous texel to the current one.
                Paint(touchEventData, color);
            }
        }

        override public void TouchUp(TouchEventData touchEventData)
        {
            PaintUp(touchEventData, paintColor);
        }

        public void PaintUp(TouchEventData touchEventData, Color32 color)
        {
            //up
            if (clrFingerId == touchEventData.fingerId)
            {
                // Clears ownership before the final segment, so the next touch down can start a
                // new stroke.
                clrFingerId = -1;
                Paint(touchEventData, color);
            }
        }

        private void Paint(TouchEventData touchEventData, Color color)
        {
            oldUV = curUV;
            curUV.x = CheckPixelX((int)(((touchEventData.curPos.x - model.position.x + boardX / 2) * 100) / scaleX));
            curUV.y = CheckPixelY((int)(((touchEventData.curPos.y - model.position.y + boardY / 2) * 100) / scaleY));

            Paint(oldUV, curUV, color);
        }
        /// <summary>
        /// Converts two world points into a texel rectangle and resets it to transparent (RGBA) or
        /// to the body color (RGB). DrawRect's loops only run when the start point is below and
        /// left of the end point.
        /// </summary>
        public void Eraser(Vector2 startPoint, Vector2 endPoint)
        {
            Vector2 oldUV = new Vector2();
            Vector2 curUV = new Vector2();

            oldUV.x = CheckPixelX((int)(((startPoint.x - model.position.x + boardX / 2) * 100) / scaleX));
            oldUV.y = CheckPixelY((int)(((startPoint.y - model.position.y + boardY / 2) * 100) / scaleY));
            curUV.x = CheckPixelX((int)(((endPoint.x - model.position.x + boardX / 2) * 100) / scaleX));
            curUV.y = CheckPixelY((int)(((endPoint.y - model.position.y + boardY / 2) * 100) / scaleY));

            if (type == PaintBoardType.RGBA)
            {
                DrawRect(oldUV, curUV, new Color32(0, 0, 0, 0));
            }
            else
            {
                DrawRect(oldUV, curUV, new Color32(itemData.bodyColor.r, itemData.bodyColor.g, itemData.bodyColor.b, 0));
            }
            textureNeedsUpdate = true;
        }

        /// <summary>
        /// Segments longer than the brush radius are drawn as a line of circles; shorter moves just
        /// stamp a circle at the end point.
        /// </summary>
        private void Paint(Vector2 startPoint, Vector2 endPoint, Color32 color)
        {
            if (Vector2.Distance(endPoint, startPoint) > brushSize)
            {
                DrawLine(startPoint, endPoint, color);
            }
            else
            {
                DrawCircle((int)endPoint.x, (int)endPoint.y, color);
            }
            textureNeedsUpdate = true;
        }

        /// <summary>
        /// Fills the half-open rectangle [x0,x1)×[y0,y1). CheckPixelX/Y cap coordinates at texWidth
        /// and texHeight, and those bounds are excluded, so indexes stay inside the buffer.
        /// </summary>
        private void DrawRect(Vector2 start, Vector2 end, Color32 color)
        {
            x0 = (int)start.x;
            y0 = (int)start.y;
            x1 = (int)end.x;
            y1 = (int)end.y;

            if (type == PaintBoardType.RGBA)
            {
                for (int i = x0; i < x1; i++)
                {
                    for (int j = y0; j < y1; j++)
                    {
                        pixel = (texWidth * j + i) * colorNum;
                        pixels[pixel] = color.r;
                        pixels[pixel + 1] = color.g;
                        pixels[pixel + 2] = color.b;
                        pixels[pixel + 3] = color.a;
                    }
                }
            }
            else
            {
                for (int i = x0; i < x1; i++)
                {
                    for (int j = y0; j < y1; j++)
                    {
                        pixel = (texWidth * j + i) * colorNum;
                        pixels[pixel] = color.r;
                        pixels[pixel + 1] = color.g;
                        pixels[pixel + 2] = color.b;
                    }
                }
            }
        }
        //画线
        private void DrawLine(Vector2 start, Vector2 end, Color32 color)
        {
            x0 = (int)start.x;
            y0 = (int)start.y;
            x1 = (int)end.x;
            y1 = (int)end.y;

            //bresenham
            dx = Mathf.Abs(x1 - x0);
            dy = Mathf.Abs(y1 - y0);
            if (x0 < x1)
            {
                sx = 1;
            }
            else
            {
                sx = -1;
            }
            if (y0 < y1)
            {
                sy = 1;
            }
            else
            {
                sy = -1;
            }
            err = dx - dy;

            loopDraw = true;
            minDistance = brushSize >> 1;
            pixelCount = 0;
            e2 = 0;
            while (loopDraw)
            {
                pixelCount++;
                if (pixelCount > minDistance)
                {
                    pixelCount = 0;
                    DrawCircle(x0, y0, color);
                }
                // The end test runs before stepping, so the walk stops after reaching the end
                // texel.
                if (x0 == x1 && y0 == y1)
                {
                    loopDraw = false;
                }
                e2 = 2 * err;
                if (e2 > -dy)
                {
                    err = err - dy;
                    x0 = x0 + sx;
                }
                if (e2 < dx)
                {
                    err = err + dx;
                    y0 = y0 + sy;
                }
            }
        }
        //画圆  
        public void DrawCircle(int x, int y, Color32 color)
        {
            pixel = 0;
            r2 = brushSize * brushSize;
            area = r2 << 2;
            rr = brushSize << 1;

            if (type == PaintBoardType.RGBA)
            {
                for (int i = 0; i < area; i++)
                {
                    tx = (i % rr) - brushSize;
                    ty = (i / rr) - brushSize;

                    if (tx * tx + ty * ty < r2)
                    {
                        // Skips texels off the texture, including a centre clamped to texWidth or
                        // texHeight.
                        if (x + tx < 0 || y + ty < 0 || x + tx >= texWidth || y + ty >= texHeight)
                        {
                            continue;
                        }

                        pixel = (texWidth * (y + ty) + x + tx) * colorNum;
                        pixels[pixel] = color.r;
                        pixels[pixel + 1] = color.g;
                        pixels[pixel + 2] = color.b;
                        pixels[pixel + 3] = color.a;
                    }
                }
            }
            else
            {
                for (int i = 0; i < area; i++)
                {
                    tx = (i % rr) - brushSize;
                    ty = (i / rr) - brushSize;

                    if (tx * tx + ty * ty < r2)
                    {
                        if (x + tx < 0 || y + ty < 0 || x + tx >= texWidth || y + ty >= texHeight)
                        {
                            continue;
                        }

                        pixel = (texWidth * (y + ty) + x + tx) * colorNum;
                        pixels[pixel] = color.r;
                        pixels[pixel + 1] = color.g;
                        pixels[pixel + 2] = color.b;
                    }
                }
            }
        }

        /// <summary>
        /// Clamps to 0..texWidth inclusive; the bounds checks in DrawCircle and the exclusive
        /// limits in DrawRect cover the edge value.
        /// </summary>
        private int CheckPixelX(int x)
        {
            if (x < 0)
            {
                return 0;
            }
            else if (x > texWidth)
            {
                return texWidth;
            }
            return x;
        }
        private int CheckPixelY(int y)
        {
            if (y < 0)
            {
                return 0;
            }
            else if (y > texHeight)
            {
                return texHeight;
            }
            return y;
        }

        public override void PackData(SimpleJSON.JSONObject obj)
        {
            base.PackData(obj);
            // Key "61" holds the compressed buffer; only the RGB channels of paintColor are
            // stored.
            obj["61"] = Compressor.CompressToString(pixels);

            obj[EncodeConst.ID_30] = paintColor.r;
            obj[EncodeConst.ID_31] = paintColor.g;
            obj[EncodeConst.ID_32] = paintColor.b;
        }
    }
}
