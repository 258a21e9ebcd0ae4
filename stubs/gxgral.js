/* Stand-in for the page generator's client script gxgral.js, which is not available: it shows the page and gives the calls its markup makes. */
var gx = (function () {
  function control(name) {
    return document.getElementById(name) || document.getElementsByName(name)[0] || null;
  }
  // Drops every character that is not a digit or one of those allowed.
  function keep(el, allowed) {
    var v = String(el.value), out = '', i, c;
    for (i = 0; i < v.length; i++) {
      c = v.charAt(i);
      if ((c >= '0' && c <= '9') || allowed.indexOf(c) >= 0) out += c;
    }
    if (out !== v) el.value = out;
    return true;
  }
  return {
    fn: {
      setControlValue: function (name, value) {
        var el = control(name);
        if (el) el.value = value;
      }
    },
    evt: {
      // Runs the control's own change code (a grid cell marks its row modified this way).
      onchange: function (el, event) {
        var code = el && el.getAttribute && el.getAttribute('data-gxoch1');
        if (code) (new Function(code)).call(el);
        // A grid row's deleted mark is posted from its hidden row-state field.
        var mark = el && /^vNRCDDELETED_(\d+)_(\d+)$/.exec(el.name || '');
        if (mark) gx.fn.setControlValue('nRcdDeleted_' + mark[1] + '_' + mark[2], el.value);
        return true;
      },
      onblur: function (el, n) { return true; },
      onfocus: function (el) { return true; }
    },
    num: {
      valid_integer: function (el, thousandSep) {
        return keep(el, '+-' + (thousandSep || ''));
      },
      valid_decimal: function (el, thousandSep, decimalSep, decimals) {
        return keep(el, '+-' + (thousandSep || '') + (decimalSep || ''));
      }
    }
  };
})();

(function () {
  function show() { document.body.style.opacity = '1'; }
  if (document.readyState === 'loading') document.addEventListener('DOMContentLoaded', show);
  else show();
})();
