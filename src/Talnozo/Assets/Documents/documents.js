// Shared by the document templates (coupon.html, invoice.html).
// The app calls render(data) with the JSON of Core's serializers once the page is loaded.

// Element with attributes and children (strings become text, never HTML)
function h(tag, attributes, ...children) {
  const element = document.createElement(tag);
  Object.entries(attributes || {}).forEach(([name, value]) => element.setAttribute(name, value));
  children.flat().filter(c => c !== null && c !== undefined && c !== '')
    .forEach(c => element.append(c instanceof Node ? c : String(c)));
  return element;
}

// Once every image has loaded (or failed), tells the app's WebView2
function notifyWhenRendered() {
  const pending = Array.from(document.images).filter(i => !i.complete)
    .map(i => new Promise(done => { i.addEventListener('load', done); i.addEventListener('error', done); }));
  Promise.all(pending).then(() => {
    if (window.chrome && window.chrome.webview) {
      window.chrome.webview.postMessage('rendered');
    }
  });
}
