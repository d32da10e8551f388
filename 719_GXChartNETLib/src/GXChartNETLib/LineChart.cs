/*
 * Draws each series as a line through one point per category, in three passes over all series.
 * Pass 0 builds and strokes the lines, pass 1 draws markers and records their hit circles, and
 * pass 2 writes the value labels, so each layer paints over the one before. Values whose text is
 * "0" are handled specially, with skipZero deciding whether they are drawn, and isSmoth picks a
 * curve instead of straight segments.
 */
namespace GXChartNETLib
{
	public class LineChart : ChartBase
	{
		private bool isSmoth;
		public LineChart()
		{
			alpha = 155;
		}

		public LineChart(bool smoth)
		{
			isSmoth = smoth;
			alpha = 155;
		}

		public override System.Drawing.Bitmap getImage()
		{
			if (ImgHeight == 0)
				ImgHeight=350;
			if (ImgWidth == 0)
				ImgWidth=600;

			recalculateAreas();
			int series = Series.Length;
			int categories = Categories.Length != 0 ? Categories.Length : 1;
			int serieMarging = 0;

			drawBackground();
			drawAxis();			
			drawBorder();
			drawTittle();

			int serieWitdh = graphWitdh/categories;
			for(int j=0; j<3; j++)
			{				
			int i=0;
				foreach(GxChart.GXChartSerie g in this.Series)
				{
					decimal scale = Util.getTopScale(Mayor);
					decimal[] nValues = g.getNormalizedValues(scale);
					decimal[] vals = g.getValuesAsF();
					int xLast=0;
					int yLast=0;
					System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
					bool drawPath = false;
					bool lastIsZero = false;
					for(int k=0; k<nValues.Length; k++)
					{
						// Each point sits at the centre of its category slot. For example,
						// graphWitdh 600 with 4 categories gives slots 150 wide and points at 75,
						// 225, 375 and 525 right of the left margin.
						int x = GraphLeftMargin + k*(serieWitdh) + serieWitdh/2;
						int y = (int)(nValues[k]*graphHeight);
						System.Drawing.Brush brush = drawShadow?
							ChartBrushes.LINEARV(x,ImgHeight-GraphBottomMargin-y,x+serieMarging/2,y+1,System.Drawing.Color.FromArgb(alpha,colors[i]),System.Drawing.Color.White)
							:ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha,colors[i]));
						
						string sval = Util.fToString(vals[k]+ZeroShift);
						int w = (int)graph.MeasureString(sval, CategoryFont).Width;
						int h = (int)CategoryFont.GetHeight();
						if(j==0 || j==1)
						{
							// Segments start only after some earlier value's text was not "0", so
							// leading zeros are skipped and the line begins at the first non-zero
							// point.
							if((k>0 && lastIsZero))
							{
								if(j==1)
								{
									if(drawValues && ((skipZero && sval == "0") == false))
									{
										graph.FillEllipse(ChartBrushes.SOLID(colors[i]),xLast+(serieMarging-6)/2-3,ImgHeight-GraphBottomMargin-yLast-3,6,6);
										graph.DrawEllipse(new System.Drawing.Pen(ChartBrushes.SOLID(System.Drawing.Color.Black)),xLast+(serieMarging-6)/2-3,ImgHeight-GraphBottomMargin-yLast-3,6,6);
									}
								}
								else
								{
									if(!(skipZero && sval == "0"))
									{
										drawPath=true;
										gp.AddLine(xLast+(serieMarging-6)/2,ImgHeight-GraphBottomMargin-yLast,x+(serieMarging-6)/2,ImgHeight-GraphBottomMargin-y);
									}
								}
								// A "0" point never becomes the new start, so the next segment is
								// drawn from the latest non-zero point. With skipZero set, the
								// zero point gets no segment at all and the line bridges over it.
								if(sval!="0")
								{
									xLast = x;
									yLast = y;
								}
							}
							else
							{
								xLast = x;
								yLast = y;
							}
						}
						// The flag stays false only while every value so far reads "0". From the
						// first other value on, it stays true for the rest of the series, and each
						// later point can get a segment.
						if(sval == "0" && !lastIsZero){
							lastIsZero = false;
						}
						else
						{
							lastIsZero = true;
						}

						if(j==1 && drawValues)
						{
							if(!(skipZero && sval == "0"))
							{
								// With serieMarging at 0, (serieMarging - 6) / 2 is -3. Line ends
								// therefore fall at x - 3, and each 6-pixel marker drawn from x -
								// 6 is centred on them.
								graph.FillEllipse(ChartBrushes.SOLID(colors[i]),x+(serieMarging-6)/2-3,ImgHeight-GraphBottomMargin-y-3,6,6);
								graph.DrawEllipse(new System.Drawing.Pen(ChartBrushes.SOLID(System.Drawing.Color.Black)),x+(serieMarging-6)/2-3,ImgHeight-GraphBottomMargin-y-3,6,6);
								AddCircleMap(x+(serieMarging-6)/2-3,ImgHeight-GraphBottomMargin-y-3,6,g.getName(),Categories[k],sval);
							}
						}
						if(j==2 && drawValues)
						{
							if(!(skipZero && sval == "0"))
							{
								graph.DrawString(sval,
								CategoryFont, ChartBrushes.SOLID(CategoryColor),x+serieMarging/2-w/2,ImgHeight-GraphBottomMargin-y-h-5);
							}
						}
					}
					// Strokes the path only in pass 0, when the series has more than one value and
					// at least one segment was added.
					if(j==0 && nValues.Length > 1 && drawPath)
					{
						if(isSmoth)
						{
							graph.DrawCurve(new System.Drawing.Pen(ChartBrushes.SOLID(colors[i]),2),gp.PathPoints);
						}
						else
						{
							graph.DrawPath(new System.Drawing.Pen(ChartBrushes.SOLID(colors[i]),2),gp);
						}
					}
					i++;
				}
			}
			drawLabelBox();
			return bitmap;
		}
	}
}
