/*
 * Applies a WPF pixel shader from the grayscale.ps resource to an element. It exposes the shader's
 * sampler input as Input and its register 0 as DesaturationFactor. The static constructor
 * registers both properties and loads one PixelShader that every instance shares. Each instance's
 * constructor points at that shader and pushes the current values into it.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;


namespace Jalnora.AddInManager.Core.GUI.Utils
{
	internal class GrayScaleEffect : ShaderEffect
	{

public GrayScaleEffect()
{
PixelShader = _PixelShader;
Initialize();
}

static GrayScaleEffect()
{
// Values go to shader constant register 0 after the coerce callback checks them.
DesaturationFactorProperty = DependencyProperty.Register("DesaturationFactor", typeof(double), typeof(GrayScaleEffect), new UIPropertyMetadata(0.0, PixelShaderConstantCallback(0), CoerceDesaturationFactor));
InputProperty = RegisterPixelShaderSamplerProperty("Input", typeof(GrayScaleEffect), 0);
_PixelShader = new PixelShader();
_PixelShader.UriSource = new Uri("/Jalnora.AddInManager.Core;component/Resources/grayscale.ps", UriKind.RelativeOrAbsolute);
}

public double DesaturationFactor
{
get
{
return (double)GetValue(DesaturationFactorProperty);
}
set
{
SetValue(DesaturationFactorProperty, value);
}
}

public Brush Input
{
get
{
return (Brush)GetValue(InputProperty);
}
set
{
SetValue(InputProperty, value);
}
}

protected static object CoerceDesaturationFactor(DependencyObject d, object value)
{
GrayScaleEffect effect = (GrayScaleEffect)d;
double doubleValue = (double)value;

// Out-of-range values are not clamped; the property keeps its current value, so setting 1.5 while
// it holds 0.3 leaves 0.3.
if (doubleValue >= 0.0 && doubleValue <= 1.0)
{
return doubleValue;
}
else
{
return effect.DesaturationFactor;
}
}

protected void Initialize()
{
UpdateShaderValue(InputProperty);
UpdateShaderValue(DesaturationFactorProperty);
}
public static readonly DependencyProperty DesaturationFactorProperty;
public static readonly DependencyProperty InputProperty;
protected static PixelShader _PixelShader;

	}
}
