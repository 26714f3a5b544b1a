/*
 * Splits the chart's window into a grid of TileSize tiles at a zoom level derived from the window
 * size, asks the viewer's view to render content for each tile, and lays the tiles out on screen.
 * After Start, each window change runs DetermineVisibleTiles, ReadyVisibleTiles and
 * DisplayVisibleTiles in that order. The first lists the grid cells the window covers. The second
 * turns those cells into tiles through the LRU cache and sorts them into kept and new. The third
 * positions the tiles and hands both groups to the view. Grid-area changes and corrective-skew
 * changes resize the square tile space and discard all cached content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class TileZoomManager
    {
        /// <summary>
        /// Edge length of one tile; also the grid step of tile space, the unit GetDimension rounds
        /// to, and the size passed to the view.
        /// </summary>
        public const double TileSize = 512;

        /// <summary>
        /// A window whose width/height or height/width ratio exceeds this counts as too skewed and
        /// gets a corrective skew.
        /// </summary>
        private const double MaxAllowedSkew = 3;
        private double _lastDimension = -1;

        /// <summary>
        /// Set by UpdateCorrectiveSkew; they stretch the viewport into ActualViewport and are
        /// divided out again when tiles are placed. A value of 1.0 means no correction.
        /// </summary>
        private double _horizontalCorrectiveSkew = 1.0;
        private double _verticalCorrectiveSkew = 1.0;

        protected SeriesViewer Viewer { get; set; }

        protected Infragistics.Portable.Rect Viewport { get; set; }

        public Infragistics.Portable.Rect Window { get; private set; }

        /// <summary>
        /// Square d by d tile space, where d comes from GetDimension; its ratio to ActualViewport
        /// scales the zoom view sizes.
        /// </summary>
        public Infragistics.Portable.Rect TileViewport { get; private set; }
        /// <summary>
        /// Viewport with the corrective skew applied; all zoom math uses this rather than Viewport.
        /// </summary>
        protected Infragistics.Portable.Rect ActualViewport { get; set; }

        protected bool Running { get; set; }
        /// <summary>
        /// Equals log2(dimension / TileSize) and can be fractional; GetZoomLevel adds it to the
        /// level derived from the window.
        /// </summary>
        protected double MinZoomLevel { get; set; }

        /// <summary>
        /// Scratch sets for one ReadyVisibleTiles pass, keyed by tile reference: tiles shown last
        /// pass, tiles shown in both passes, and tiles newly shown.
        /// </summary>
        protected Dictionary<TileZoomTile, ITileZoomTile> ExistingTiles { get; set; }
        protected Dictionary<TileZoomTile, ITileZoomTile> PersistentTiles { get; set; }
        protected List<ITileZoomTile> NewTiles { get; set; }

        /// <summary>
        /// Subscribes to both viewer rect events and computes the initial viewport. Nothing is
        /// rendered until Start is called and a window or grid-area change arrives. cacheSize caps
        /// how many tiles keep content.
        /// </summary>
        public TileZoomManager(SeriesViewer viewer, bool roundDown, int cacheSize)
        {
            this.Viewer = viewer;
            this.Viewer.ActualWindowRectChanged += new RectChangedEventHandler(Viewer_ActualWindowRectChanged);
			this.Viewer.GridAreaRectChanged += new RectChangedEventHandler(Viewer_GridAreaRectChanged);
            this.TileCache = new TileZoomTileCache(cacheSize, this);
            this.VisibleTiles = new List<TileZoomTileInfo>();
            this.CurrentTiles = new List<TileZoomTile>();
            this.ExistingTiles = new Dictionary<TileZoomTile, ITileZoomTile>();
            this.PersistentTiles = new Dictionary<TileZoomTile, ITileZoomTile>();
            this.NewTiles = new List<ITileZoomTile>();
            this.RoundDown = roundDown;
            // The ClearTileCache inside returns early here, because no window change has set
            // _hasContent yet.
            this.OnViewportChanged();
        }

        /// <summary>
        /// Recomputes the skewed viewport and the square tile space, then drops the visible lists
        /// and every cached tile, since their geometry depends on these values. Example: a 1000x500
        /// viewport with no skew gives d = 1024, MinZoomLevel = 1 and TileViewport 1024x1024.
        /// </summary>
        private void OnViewportChanged()
        {
            this.Viewport = this.Viewer.ViewportRect;
            this.ActualViewport = ApplySkew(this.Viewport);
            double d = GetDimension();

            this.ClearVisible();
            this.ClearTileCache();

            _lastDimension = d;

            this.MinZoomLevel = GetMinZoomLevel(d);
            this.TileViewport = new Infragistics.Portable.Rect(0, 0, d, d);
        }

        private Infragistics.Portable.Rect ApplySkew(Infragistics.Portable.Rect viewport)
        {
            return new Infragistics.Portable.Rect(viewport.Left,
                                          viewport.Top,
                                          viewport.Width * _horizontalCorrectiveSkew,
                                          viewport.Height * _verticalCorrectiveSkew);
        }

        private double GetMinZoomLevel(double dimension)
        {
            return Math.Log(dimension / TileSize, 2);
        }

        /// <summary>
        /// Rounds the larger side of ActualViewport up to the next multiple of TileSize, with one
        /// tile as the minimum: 1200 gives 1536 and 300 gives 512. Since d need not be a power of
        /// two, MinZoomLevel can be fractional, for example log2(1536/512) ≈ 1.58.
        /// </summary>
        private double GetDimension()
        {
            double dim = Math.Max(this.ActualViewport.Width,
                this.ActualViewport.Height);

            int cnt = 1;
            double cur = TileSize;
            while (cur < dim)
            {
                cnt += 1;
                cur = TileSize * cnt;
            }
            return cur;
        }

        /// <summary>
        /// The viewport must be recomputed before the window pass so that tiles are laid out
        /// against the new sizes.
        /// </summary>
        [Unowned]
		void Viewer_GridAreaRectChanged(object sender, RectChangedEventArgs e)
        {
            this.OnViewportChanged();
            this.OnWindowChanged();
        }

        [Unowned]
        void Viewer_ActualWindowRectChanged(object sender, RectChangedEventArgs e)
        {
            this.OnWindowChanged();
        }

        /// <summary>
        /// Marks that content may exist, even when not running, so the next ClearTileCache actually
        /// destroys it. A skew change rebuilds the viewport and empties the cache before tiles are
        /// determined, so every tile in this pass uses the new skew.
        /// </summary>
        private void OnWindowChanged()
        {
            this._hasContent = true;
            this.Window = Viewer.ActualWindowRect;
            if (this.Running)
            {
                if(UpdateCorrectiveSkew(this.Window))
                {
                    OnViewportChanged();
                }

                DetermineVisibleTiles();
                ReadyVisibleTiles();
                DisplayVisibleTiles();
            }
        }

        /// <summary>
        /// For a window elongated beyond MaxAllowedSkew, stretches the short side by the largest
        /// power of 3 below the aspect ratio. The loop finds the first power at or above the ratio
        /// and steps back one. Examples: width/height 5 gives vertical skew 3, and a ratio of 10
        /// gives 9. Only one factor is non-1 at a time. Returns whether either factor changed.
        /// </summary>
        private bool UpdateCorrectiveSkew(Infragistics.Portable.Rect window)
        {
            double horizontalCorrectiveSkew = 1.0;
            double verticalCorrectiveSkew = 1.0;

            if (this.IsTooSkewed(window))
            {
                if(window.Width > window.Height)
                {
                    double skew = 1.0;
                    // A zero height makes the ratio infinite. Skew then stays 1, the loop gives
                    // (int)3^-1 = 0, and the check below resets the factor to 1.
                    if(window.Height != 0)
                    {
                        skew = window.Width / window.Height;
                    }

                    int exp = 0;
                    int curMax = 1;
                    while(curMax < skew)
                    {
                        exp ++;
                        curMax = (int)Math.Pow(3, exp);
                    }
                    curMax = (int)Math.Pow(3, exp - 1);

                    verticalCorrectiveSkew = curMax;
                    if(verticalCorrectiveSkew == 0 ||
                        Double.IsInfinity(verticalCorrectiveSkew) ||
                        Double.IsNaN(verticalCorrectiveSkew))
                    {
                        verticalCorrectiveSkew = 1;
                    }
                }
                else
                {
                    double skew = 1.0;
                    if (window.Width != 0)
                    {
                        skew = window.Height / window.Width;
                    }

                    int exp = 0;
                    int curMax = 1;
                    while (curMax < skew)
                    {
                        exp++;
                        curMax = (int)Math.Pow(3, exp);
                    }
                    curMax = (int)Math.Pow(3, exp - 1);

                    horizontalCorrectiveSkew = curMax;
                    if(Double.IsInfinity(horizontalCorrectiveSkew) ||
                        Double.IsNaN(horizontalCorrectiveSkew))
                    {
                        horizontalCorrectiveSkew = 1;
                    }
                }
            }
            else
            {
                horizontalCorrectiveSkew = 1.0;
                verticalCorrectiveSkew = 1.0;
            }

            bool hasChanged = verticalCorrectiveSkew != this._verticalCorrectiveSkew ||
                              horizontalCorrectiveSkew != this._horizontalCorrectiveSkew;

            this._horizontalCorrectiveSkew = horizontalCorrectiveSkew;
            this._verticalCorrectiveSkew = verticalCorrectiveSkew;

            return hasChanged;
        }

        /// <summary>
        /// If both sides are zero, both ratios are NaN and compare false, so the window counts as
        /// not skewed.
        /// </summary>
        private bool IsTooSkewed(Infragistics.Portable.Rect window)
        {
            if(window.Width / window.Height > MaxAllowedSkew ||
               window.Height / window.Width > MaxAllowedSkew)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Positions every current tile, then gives the view the tiles kept from the last pass
        /// (keyed by their Content) and the newly shown ones. Dictionary.Add throws if a kept tile
        /// has null Content or shares it with another kept tile.
        /// </summary>
        private void DisplayVisibleTiles()
        {
            TileZoomInfo info = GetZoomInfo();

            for (int i = 0; i < this.CurrentTiles.Count; i++)
            {
                this.AssignTileLocation(info, this.CurrentTiles[i]);
            }

            Dictionary<object, ITileZoomTile> persist = new Dictionary<object, ITileZoomTile>();
            foreach (TileZoomTile key in this.PersistentTiles.Keys)
            {
                persist.Add(this.PersistentTiles[key].Content, this.PersistentTiles[key]);
            }

            this.Viewer.View.DisplayZoomTiles(persist, NewTiles, TileSize);
        }

        /// <summary>
        /// Scales the tile's normalized rect by ActualWidth/ActualHeight into pixels of the fully
        /// zoomed plot, shifts it by the window's pixel origin, then divides by the corrective
        /// skew. Example: with ZoomWidth 2000, ActualWidth 2000 and ActualRect.Left 500, column 1
        /// spans 0.256 to 0.512 and lands at x 12 with width 512.
        /// </summary>
        private void AssignTileLocation(TileZoomInfo info, TileZoomTile tile)
        {
            Infragistics.Portable.Rect pageWindow = GetTileWindow(tile, info);

            double actLeft = pageWindow.Left * info.ActualWidth;
            double actTop = pageWindow.Top * info.ActualHeight;
            double actRight = pageWindow.Right * info.ActualWidth;
            double actBottom = pageWindow.Bottom * info.ActualHeight;

            double tileX = actLeft - info.ActualRect.Left;
            double tileY = actTop - info.ActualRect.Top;
            double tileW = actRight - actLeft;
            double tileH = actBottom - actTop;

            tile.XPosition = tileX / _horizontalCorrectiveSkew;
            tile.YPosition = tileY / _verticalCorrectiveSkew;
            tile.Width = tileW / _horizontalCorrectiveSkew;
            tile.Height = tileH / _verticalCorrectiveSkew;
        }

        /// <summary>
        /// The last pass's tiles become ExistingTiles, and each visible cell is looked up in the
        /// cache, with content acquired on a miss. A tile found in ExistingTiles is kept; otherwise
        /// it is new. Matching is by tile reference, so a tile that was evicted and recreated
        /// counts as new.
        /// </summary>
        private void ReadyVisibleTiles()
        {
            TileZoomInfo info = GetZoomInfo();

            ExistingTiles.Clear();
            for (int i = 0; i < this.CurrentTiles.Count; i++)
            {
                TileZoomTile tile = this.CurrentTiles[i];
                
                ExistingTiles.Add(tile, tile);
            }
            CurrentTiles.Clear();

            PersistentTiles.Clear();
            NewTiles.Clear();

            for (int j = 0; j < this.VisibleTiles.Count; j++)
            {
                TileZoomTileInfo tileIndex = this.VisibleTiles[j];
                TileZoomTile tile = this.TileCache.GetTile(tileIndex);
                if (tile == null)
                {
                    tile = this.AcquireTile(tileIndex, info);
                    // AddTile may evict least recently used tiles and destroy their content.
                    this.TileCache.AddTile(tile);
                }
                if (ExistingTiles.ContainsKey(tile))
                {
                    ExistingTiles.Remove(tile);
                    PersistentTiles.Add(tile, tile);
                }
                else
                {
                    ActivateTile(tile);
                    NewTiles.Add(tile);
                }

                CurrentTiles.Add(tile);
            }

            // Tiles left here were shown in the previous pass but not in this one.
            foreach (TileZoomTile germ in ExistingTiles.Keys)
            {
                DeactivateTile(germ);
            }
        }

        private void DeactivateTile(TileZoomTile key)
        {
        }

        private void ActivateTile(TileZoomTile tile)
        {
        }

        /// <summary>
        /// Creates a tile with the next ID and re-expresses its normalized rect relative to the
        /// effective window, by subtracting that window's origin and dividing by its size. It then
        /// asks the view for content of that region at TileSize. Example: an effective window
        /// (0.05, 0.05, 0.9, 0.9) maps a tile left edge of 0.5 to (0.5 - 0.05) / 0.9 = 0.5.
        /// </summary>
        private TileZoomTile AcquireTile(TileZoomTileInfo tileInfo, TileZoomInfo info)
        {
            TileZoomTile newTile = CreateTile(tileInfo);


            Infragistics.Portable.Rect pageWindow = GetTileWindow(newTile, info);

            Infragistics.Portable.Rect effWind = this.GetEffectiveWindow();

            double fullWidth = 1 / effWind.Width;
            double fullHeight = 1 / effWind.Height;

            if (effWind.Width > effWind.Height)
            {
                fullWidth = 1 / effWind.Width;
                fullHeight = 1 / effWind.Height;
            }

            double actLeft = (pageWindow.Left - effWind.Left) * fullWidth;
            double actRight = (pageWindow.Left - effWind.Left + pageWindow.Width) * fullWidth;

            double actTop = (pageWindow.Top - effWind.Top) * fullHeight;
            double actBottom = (pageWindow.Top - effWind.Top + pageWindow.Height) * fullHeight;

            pageWindow = new Infragistics.Portable.Rect(actLeft, actTop, actRight - actLeft, actBottom - actTop);


            object tileContent = this.Viewer.View.AcquireTileContent(pageWindow, newTile, TileSize);
            newTile.Content = tileContent;

            return newTile;
        }

        /// <summary>
        /// Expresses Viewer.EffectiveViewport as fractions of ViewportRect, or returns the unit
        /// rect when it is empty. Example: viewport (0,0,800,600) and effective (40,30,720,540)
        /// give (0.05, 0.05, 0.9, 0.9).
        /// </summary>
        private Portable.Rect GetEffectiveWindow()
        {
            Infragistics.Portable.Rect vpr = Viewer.ViewportRect;
            Infragistics.Portable.Rect effRedWind = Viewer.EffectiveViewport;

            if(effRedWind.IsEmpty)
            {
                return new Infragistics.Portable.Rect(0, 0, 1, 1);
            }
            double effLeft = (effRedWind.Left - vpr.Left) / vpr.Width;
            double effTop = (effRedWind.Top - vpr.Top) / vpr.Height;
            double effRight = (effRedWind.Right - vpr.Left) / vpr.Width;
            double effBottom = (effRedWind.Bottom - vpr.Top) / vpr.Height;

            return new Infragistics.Portable.Rect(effLeft,
                                   effTop,
                                   effRight - effLeft,
                                   effBottom - effTop);
        }

        /// <summary>
        /// Converts the tile's grid column and row into a rect in Window's units: grid position
        /// times TileSize, divided by the zoom view size. Example: column 1 with ZoomWidth 2000
        /// starts at 0.256 and is 0.256 wide.
        /// </summary>
        private Portable.Rect GetTileWindow(TileZoomTile tile, TileZoomInfo info)
        {
            double tileLeft = (double)tile.Info.XPosition * TileSize;
            double tileTop = (double)tile.Info.YPosition * TileSize;

            double tileRelLeft = tileLeft / info.ZoomWidth;
            double tileRelTop = tileTop / info.ZoomHeight;
            double tileRelWidth = TileSize / info.ZoomWidth;
            double tileRelHeight = TileSize / info.ZoomHeight;

            return new Infragistics.Portable.Rect(tileRelLeft, tileRelTop, tileRelWidth, tileRelHeight);
        }

        /// <summary>
        /// IDs come from a counter that grows with each created tile and is not reset when the
        /// cache is cleared.
        /// </summary>
        private TileZoomTile CreateTile(TileZoomTileInfo tileInfo)
        {
            int id = 0;
            id = this.tileID;
            this.tileID++;
            return new TileZoomTile() { Info = tileInfo, ID = id };
        }

        protected List<TileZoomTileInfo> VisibleTiles { get; set; }
        protected List<TileZoomTile> CurrentTiles { get; set; }

        /// <summary>
        /// Derives the zoom level from Window, ZoomWidth/ZoomHeight as TileSize * 2^level scaled by
        /// ActualViewport over TileViewport, and ActualWidth/ActualHeight as viewport pixels per
        /// window unit. Example: viewport 1000x500 (d 1024, MinZoomLevel 1) with window (0.25,
        /// 0.25, 0.5, 0.5) gives level 2, ZoomWidth 2000, ZoomHeight 1000, ActualWidth 2000,
        /// ActualHeight 1000 and ActualRect (500, 250, 1000, 500).
        /// </summary>
        private TileZoomInfo GetZoomInfo()
        {
            Infragistics.Portable.Rect actualWindow = this.GetActualWindow(this.Window);

            int currentZoomLevel = this.GetZoomLevel(actualWindow);

            double zoomSpaceDivisor = Math.Pow(2, currentZoomLevel);
            double zoomWidth = zoomSpaceDivisor * TileSize;
            double zoomHeight = zoomWidth;

            double zoomViewWidth = this.ActualViewport.Width / this.TileViewport.Width * zoomWidth;
            double zoomViewHeight = this.ActualViewport.Height / this.TileViewport.Height * zoomHeight;

            double actualWidth = ActualViewport.Width / actualWindow.Width;
            double actualHeight = ActualViewport.Height / actualWindow.Height;

            double actLeft = actualWindow.Left * actualWidth;
            double actTop = actualWindow.Top * actualHeight;
            double actRight = actualWindow.Right * actualWidth;
            double actBottom = actualWindow.Bottom * actualHeight;

            TileZoomInfo result = new TileZoomInfo();
            // Window's rect in pixels of the fully zoomed plot; its origin is the offset
            // subtracted when placing tiles.
            result.ActualRect = new Infragistics.Portable.Rect(actLeft, actTop, actRight - actLeft, actBottom - actTop);

            Infragistics.Portable.Rect useWindow = GetWindowAtZoom(this.Window, result.ActualRect,
                currentZoomLevel, actualWidth, actualHeight, zoomViewWidth, zoomViewHeight);

            double zLeft = useWindow.Left * zoomViewWidth;
            double zTop = useWindow.Top * zoomViewHeight;
            double zRight = useWindow.Right * zoomViewWidth;
            double zBottom = useWindow.Bottom * zoomViewHeight;

            result.ZoomRect = new Infragistics.Portable.Rect(zLeft, zTop, zRight - zLeft, zBottom - zTop);
            result.CurrentZoomLevel = currentZoomLevel;
            result.ZoomWidth = zoomViewWidth;
            result.ZoomHeight = zoomViewHeight;
            result.ActualWidth = actualWidth;
            result.ActualHeight = actualHeight;

            return result;
        }

        private Infragistics.Portable.Rect GetActualWindow(Infragistics.Portable.Rect window)
        {
            return window;
        }

        /// <summary>
        /// Keeps the window centre and scales its size by ActualWidth/zoomWidth and
        /// ActualHeight/zoomHeight.
        /// </summary>
        private Infragistics.Portable.Rect GetWindowAtZoom(Infragistics.Portable.Rect window, Infragistics.Portable.Rect actualRect,
            int currentZoomLevel, double actualWidth, double actualHeight, double zoomWidth, double zoomHeight)
        {
            double centerX = (window.Left + window.Right) / 2;
            double centerY = (window.Top + window.Bottom) / 2;
            double width = window.Width;
            double height = window.Height;

            width = width * actualWidth / zoomWidth;
            height = height * actualHeight / zoomHeight;

            double halfWidth = width / 2;
            double halfHeight = height / 2;

            return new Infragistics.Portable.Rect(centerX - halfWidth, centerY - halfHeight, width, height);
        }

        /// <summary>
        /// The on-screen tile step is TileSize * ActualWidth / ZoomWidth. Cells from
        /// floor(left/step) through floor(right/step) are listed row by row. Example: with step 512
        /// and ActualRect (500, 250, 1000, 500), columns 0 to 2 and rows 0 to 1 give six tiles at
        /// level 2. A right edge exactly on a boundary still adds the next cell.
        /// </summary>
        private void DetermineVisibleTiles()
        {
            TileZoomInfo info = this.GetZoomInfo();
            double left = TileSize * info.ActualWidth / info.ZoomWidth;
            double top = TileSize * info.ActualHeight / info.ZoomHeight;

            int xStart = (int)Math.Floor(info.ActualRect.Left / left);
            int yStart = (int)Math.Floor(info.ActualRect.Top / top);

            int xEnd = (int)Math.Floor(info.ActualRect.Right/ left);
            int yEnd = (int)Math.Floor(info.ActualRect.Bottom/ top);

            this.VisibleTiles.Clear();

            for (int i = yStart; i <= yEnd; i++)
            {
                for (int j = xStart; j <= xEnd; j++)
                {
                    TileZoomTileInfo tileZoomInfo = new TileZoomTileInfo()
                    {XPosition = j, YPosition = i, ZoomLevel = info.CurrentZoomLevel };
                    this.VisibleTiles.Add(tileZoomInfo);
                }
            }
        }

        /// <summary>
        /// Uses the larger window side (the smaller log2 of the reciprocals), floored when
        /// RoundDown and ceilinged otherwise, adds MinZoomLevel, and truncates toward zero with the
        /// int cast. Example: with MinZoomLevel 1 and window width 0.6, log2(1.67) ≈ 0.74 gives
        /// level 1 rounded down or 2 rounded up. For a 1000-wide viewport that makes the on-screen
        /// tile step about 853 or 427 pixels.
        /// </summary>
        private int GetZoomLevel(Infragistics.Portable.Rect window)
        {
            double par1 = 1 / window.Width;
            double par2 = 1 / window.Height;

            double zoomVar1, zoomVar2;
            if (RoundDown)
            {
                zoomVar1 = Math.Floor(Math.Log(par1, 2));
                zoomVar2 = Math.Floor(Math.Log(par2, 2));
            }
            else
            {
                zoomVar1 = Math.Ceiling(Math.Log(par1, 2));
                zoomVar2 = Math.Ceiling(Math.Log(par2, 2));
            }
            return (int)(Math.Min(zoomVar1, zoomVar2) + this.MinZoomLevel);
        }



        protected TileZoomTileCache TileCache { get; set; }

        /// <summary>
        /// Set on every window change and cleared by ClearTileCache, which skips the view call
        /// while it is false.
        /// </summary>
        bool _hasContent;

        public void ClearTileCache()
        {
            if(!_hasContent)
            {
                return;
            }
            _hasContent = false;

            // Content is destroyed through the view before the entries are dropped, because
            // TileZoomTileCache.Clear itself destroys nothing.
            this.Viewer.View.DestroyAllTileContent();
            this.TileCache.Clear();
        }
        /// <summary>
        /// Only enables the window pass; tiles appear on the next window or grid-area change.
        /// </summary>
        public void Start()
        {
            this.Running = true;
        }
        /// <summary>
        /// Hides the tiles but keeps the cached content.
        /// </summary>
        public void End()
        {
            this.Running = false;
            this.Viewer.View.HideZoomTiles();
        }

        public bool RoundDown { get; set; }
        private int tileID = 0;

        /// <summary>
        /// Called by the tile cache when it evicts a tile.
        /// </summary>
        internal void DestroyTile(TileZoomTile tileZoomTile)
        {
            this.Viewer.View.DestroyTileContent(tileZoomTile);
        }

        /// <summary>
        /// Leaves PersistentTiles and NewTiles as they are; the next ReadyVisibleTiles clears them.
        /// </summary>
        internal void ClearVisible()
        {
            this.CurrentTiles.Clear();
            this.VisibleTiles.Clear();
            this.ExistingTiles.Clear();
        }
    }

    /// <summary>
    /// Per-pass results of GetZoomInfo, shared by the determine, ready and display steps.
    /// </summary>
    internal class TileZoomInfo
    {
        public Infragistics.Portable.Rect ActualRect { get; set; }
        public Infragistics.Portable.Rect ZoomRect { get; set; }
        public int CurrentZoomLevel { get; set; }
        public double ZoomWidth { get; set; }
        public double ZoomHeight { get; set; }
        /// <summary>
        /// Viewport pixels per unit of window size.
        /// </summary>
        public double ActualWidth { get; set; }
        public double ActualHeight { get; set; }
    }
}
