namespace valratia.plugin.net.bridge.UI
{
    /// <summary>
    /// The start that the host calls: one script object, the global "wpf", whose methods create
    /// each element and place elements on a canvas.
    /// </summary>
    public class WPFFactory
    {
        public static V8ObjectImp Create(V8 v8)
        {
            var o = new V8ObjectImp(v8);
            // Each factory runs only when its method is called, so the WPF assemblies are loaded
            // only then.
            o.Method("BlockUIContainer", () => { return WPFBlockUIContainer.Create(v8).Base(); });
            o.Method("Button", () => { return WPFButton.Create(v8).Base(); });
            o.Method("Canvas", () => { return WPFCanvas.Create(v8).Base(); });
            o.Method("CheckBox", () => { return WPFCheckBox.Create(v8).Base(); });
            o.Method("DispatcherFrame", () => { return WPFDispatcherFrame.Create(v8).Base(); });
            o.Method("GridSplitter", () => { return WPFGridSplitter.Create(v8).Base(); });
            o.Method("LineBreak", () => { return WPFLineBreak.Create(v8).Base(); });
            o.Method("Paragraph", () => { return WPFParagraph.Create(v8).Base(); });
            o.Method("Point", () => { return WPFPoint.Create(v8).Base(); });
            o.Method("Polyline", () => { return WPFPolyline.Create(v8).Base(); });
            o.Method("RadioButton", () => { return WPFRadioButton.Create(v8).Base(); });
            o.Method("Section", () => { return WPFSection.Create(v8).Base(); });
            o.Method("Span", () => { return WPFSpan.Create(v8).Base(); });
            o.Method("TabControl", () => { return WPFTabControl.Create(v8).Base(); });
            o.Method("TabItem", () => { return WPFTabItem.Create(v8).Base(); });
            o.Method("TextBlock", () => { return WPFTextBlock.Create(v8).Base(); });
            o.Method("setTop", (c, n) => { return WPFCanvas.SetTop(c, n); });
            o.Method("setBottom", (c, n) => { return WPFCanvas.SetBottom(c, n); });
            o.Method("setLeft", (c, n) => { return WPFCanvas.SetLeft(c, n); });
            o.Method("setRight", (c, n) => { return WPFCanvas.SetRight(c, n); });
            v8.Attach("wpf", o.Base());
            return o;
        }
    }
}
